// Stand-in for the game's server, which is not available here: turns the JSON of the seed file and
// of typed lines into rows of the bindings' own types.
// Rules: fields by their C# names; an Identity is either 64 hex digits (the Identity itself) or any
// other string, taken as a token (the Identity is then SHA-256 of its UTF-8 bytes, as for a client
// that connects with that token); a ConnectionId is hex; a Timestamp is an ISO-8601 string; enums
// by name; a tagged enum is an object whose one key names the variant ({"Variant": value}).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using SpacetimeDB;

namespace Prisatra.Server
{
    public static class RowJson
    {
        public static Identity IdentityOfToken(string token) => new(SHA256.HashData(Encoding.UTF8.GetBytes(token)));

        public static object? Read(JsonElement json, Type type)
        {
            if (json.ValueKind == JsonValueKind.Null)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(Identity))
            {
                var text = json.GetString()!;
                return text.Length == 64 && IsHex(text) ? Identity.FromHexString(text) : IdentityOfToken(text);
            }
            if (type == typeof(ConnectionId)) return new ConnectionId(Convert.FromHexString(json.GetString()!));
            if (type == typeof(TimeSpan)) return TimeSpan.Parse(json.GetString()!);
            if (type == typeof(Timestamp)) return Timestamp.FromDateTimeOffset(DateTimeOffset.Parse(json.GetString()!));
            if (type.IsEnum) return json.ValueKind == JsonValueKind.String ? Enum.Parse(type, json.GetString()!) : Enum.ToObject(type, json.GetInt64());
            if (type.IsPrimitive || type == typeof(string)) return json.Deserialize(type);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type)!;
                foreach (var item in json.EnumerateArray()) list.Add(Read(item, type.GetGenericArguments()[0]));
                return list;
            }
            if (type.IsAbstract) return ReadVariant(json, type);
            var value = Activator.CreateInstance(type)!;
            if (json.ValueKind != JsonValueKind.Object) return value;
            foreach (var property in json.EnumerateObject())
            {
                var field = type.GetField(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    field.SetValue(value, Read(property.Value, field.FieldType));
                    continue;
                }
                var prop = type.GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance)
                    ?? throw new FormatException($"{type.Name} has no field {property.Name}");
                prop.SetValue(value, Read(property.Value, prop.PropertyType));
            }
            return value;
        }

        private static object ReadVariant(JsonElement json, Type type)
        {
            foreach (var property in json.EnumerateObject())
            {
                foreach (var variant in type.GetNestedTypes())
                {
                    if (variant.Name != property.Name || !type.IsAssignableFrom(variant)) continue;
                    foreach (var ctor in variant.GetConstructors())
                    {
                        var parameters = ctor.GetParameters();
                        if (parameters.Length == 1) return ctor.Invoke(new[] { Read(property.Value, parameters[0].ParameterType) });
                    }
                }
                throw new FormatException($"{type.Name} has no variant {property.Name}");
            }
            throw new FormatException($"{type.Name} needs an object naming its variant");
        }

        private static bool IsHex(string text)
        {
            foreach (var c in text)
            {
                if (!Uri.IsHexDigit(c)) return false;
            }
            return true;
        }
    }
}
