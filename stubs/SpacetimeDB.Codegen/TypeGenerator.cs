// Stand-in for the SpacetimeDB SDK's source generator for [SpacetimeDB.Type], which is not available here.
// For each partial [Type] class, record or reducer class it adds only the members the type lacks:
// ReadFields/WriteFields, the IStructuralReadWrite and IEquatable<T> bases, GetSerializer, the nested
// BSATN struct (or the parts of it that are missing), Equals, GetHashCode, ToString and ==/!=.
// For a TaggedEnum record it adds the missing variant records and the tag-byte BSATN.
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace SpacetimeDB.Codegen
{
    [Generator(LanguageNames.CSharp)]
    public sealed class TypeGenerator : IIncrementalGenerator
    {
        const string Bsatn = "global::SpacetimeDB.BSATN";
        static readonly SymbolDisplayFormat Fq = SymbolDisplayFormat.FullyQualifiedFormat;

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var sources = context.SyntaxProvider.ForAttributeWithMetadataName(
                "SpacetimeDB.TypeAttribute",
                (node, _) => node is ClassDeclarationSyntax || node is RecordDeclarationSyntax,
                (ctx, _) => Generate((INamedTypeSymbol)ctx.TargetSymbol));
            // A split partial class with the attribute on several parts arrives once per part.
            context.RegisterSourceOutput(sources.Where(s => s.Source != null).Collect(), (spc, all) =>
            {
                foreach (var s in all.GroupBy(s => s.Hint).Select(g => g.First()))
                    spc.AddSource(s.Hint, s.Source!);
            });
        }

        struct Output
        {
            public string Hint;
            public string? Source;
        }

        static Output Generate(INamedTypeSymbol type)
        {
            var hint = type.ToDisplayString().Replace('<', '_').Replace('>', '_') + ".g.cs";
            var variants = type.BaseType is { Name: "TaggedEnum", TypeArguments: { Length: 1 } a } && a[0] is INamedTypeSymbol { IsTupleType: true } tuple
                ? tuple.TupleElements : (ImmutableArray<IFieldSymbol>?)null;
            var body = variants != null ? TaggedEnum(type, variants.Value) : Product(type);
            var bases = variants != null ? "" : ProductBases(type);
            if (body.Length == 0 && bases.Length == 0)
                return new Output { Hint = hint };
            return new Output { Hint = hint, Source = Wrap(type, bases, body) };
        }

        // ---- product types (rows, nested types, reducer arguments) ----

        static bool Has(INamedTypeSymbol t, string name, System.Func<IMethodSymbol, bool>? match = null) =>
            t.GetMembers().OfType<IMethodSymbol>().Any(m => !m.IsImplicitlyDeclared
                && (m.Name == name || m.Name.EndsWith("." + name)) && (match == null || match(m)));

        static bool HasMember(INamedTypeSymbol? t, string name) => t != null && t.GetMembers(name).Length > 0;

        static bool Implements(INamedTypeSymbol t, string iface) =>
            t.AllInterfaces.Any(i => i.ToDisplayString(Fq) == iface);

        static string ProductBases(INamedTypeSymbol type)
        {
            var self = type.ToDisplayString(Fq);
            var bases = new List<string>();
            if (!Implements(type, Bsatn + ".IStructuralReadWrite"))
                bases.Add(Bsatn + ".IStructuralReadWrite");
            if (!Implements(type, "global::System.IEquatable<" + self + ">"))
                bases.Add("global::System.IEquatable<" + self + ">");
            return bases.Count == 0 ? "" : " : " + string.Join(", ", bases);
        }

        static string Product(INamedTypeSymbol type)
        {
            var self = type.ToDisplayString(Fq);
            var name = type.Name;
            var fields = type.GetMembers().OfType<IFieldSymbol>()
                .Where(f => !f.IsStatic && !f.IsConst && !f.IsImplicitlyDeclared).ToList();
            var rw = type.GetTypeMembers("BSATN").FirstOrDefault();
            var sb = new StringBuilder();

            if (!Has(type, "ReadFields"))
            {
                sb.AppendLine("public void ReadFields(global::System.IO.BinaryReader reader)\n{");
                foreach (var f in fields)
                    sb.AppendLine($"    this.{f.Name} = BSATN.{f.Name}RW.Read(reader);");
                sb.AppendLine("}");
            }
            if (!Has(type, "WriteFields"))
            {
                sb.AppendLine("public void WriteFields(global::System.IO.BinaryWriter writer)\n{");
                foreach (var f in fields)
                    sb.AppendLine($"    BSATN.{f.Name}RW.Write(writer, this.{f.Name});");
                sb.AppendLine("}");
            }
            if (!Has(type, "GetSerializer"))
                sb.AppendLine($"object {Bsatn}.IStructuralReadWrite.GetSerializer() => new BSATN();");

            var bsatn = new StringBuilder();
            foreach (var f in fields.Where(f => !HasMember(rw, f.Name + "RW")))
                bsatn.AppendLine($"    internal static readonly {Serializer(f.Type)} {f.Name}RW = new();");
            if (!HasMember(rw, "Read"))
                bsatn.AppendLine($"    public {self} Read(global::System.IO.BinaryReader reader)\n    {{\n        var result = new {self}();\n        result.ReadFields(reader);\n        return result;\n    }}");
            if (!HasMember(rw, "Write"))
                bsatn.AppendLine($"    public void Write(global::System.IO.BinaryWriter writer, {self} value) => value.WriteFields(writer);");
            if (!HasMember(rw, "GetAlgebraicType"))
            {
                var elements = string.Concat(fields.Select(f =>
                    $"        new {Bsatn}.AggregateElement(\"{f.Name}\", {f.Name}RW.GetAlgebraicType(registrar)),\n"));
                bsatn.AppendLine($"    public {Bsatn}.AlgebraicType.Ref GetAlgebraicType({Bsatn}.ITypeRegistrar registrar) =>\n" +
                    $"        registrar.RegisterType<{self}>(_ => new {Bsatn}.AlgebraicType.Product(new {Bsatn}.AggregateElement[]\n        {{\n{elements}        }}));");
                bsatn.AppendLine($"    {Bsatn}.AlgebraicType {Bsatn}.IReadWrite<{self}>.GetAlgebraicType({Bsatn}.ITypeRegistrar registrar) => GetAlgebraicType(registrar);");
            }
            if (bsatn.Length > 0)
                sb.AppendLine($"public readonly partial struct BSATN{(rw == null ? $" : {Bsatn}.IReadWrite<{self}>" : "")}\n{{\n{bsatn}}}");

            if (!Has(type, "ToString", m => m.Parameters.Length == 0))
            {
                var parts = string.Join(", ", fields.Select(f =>
                    $"{f.Name} = {{({Bsatn}.StringUtil.GenericToString(this.{f.Name}))}}"));
                sb.AppendLine($"public override string ToString() => $\"{name} {{{{ {parts} }}}}\";");
            }
            if (!Has(type, "GetHashCode", m => m.Parameters.Length == 0))
            {
                sb.AppendLine("public override int GetHashCode()\n{\n    int hashCode = 0;");
                foreach (var f in fields)
                    sb.AppendLine($"    hashCode ^= {HashOf(f)};");
                sb.AppendLine("    return hashCode;\n}");
            }
            if (!Has(type, "Equals", m => m.Parameters.Length == 1 && SymbolEqualityComparer.Default.Equals(m.Parameters[0].Type, type)))
            {
                var terms = fields.Select(EqualsOf).DefaultIfEmpty("true");
                sb.AppendLine($"public bool Equals({self} that)\n{{\n    if (((object)that) == null)\n    {{\n        return false;\n    }}\n" +
                    $"    return {string.Join("\n        && ", terms)};\n}}");
            }
            if (!Has(type, "Equals", m => m.Parameters.Length == 1 && m.Parameters[0].Type.SpecialType == SpecialType.System_Object))
                sb.AppendLine($"public override bool Equals(object that) => that is {self} that_ && this.Equals(that_);");
            if (!Has(type, "op_Equality"))
                sb.AppendLine($"public static bool operator ==({self} this_, {self} that) =>\n    ((object)this_) == null || ((object)that) == null ? object.Equals(this_, that) : this_.Equals(that);");
            if (!Has(type, "op_Inequality"))
                sb.AppendLine($"public static bool operator !=({self} this_, {self} that) => !(this_ == that);");
            return sb.ToString();
        }

        static ITypeSymbol? ListItem(ITypeSymbol t) =>
            t is INamedTypeSymbol { Name: "List", TypeArguments: { Length: 1 } a } n
                && n.ContainingNamespace.ToDisplayString() == "System.Collections.Generic" ? a[0] : null;

        static string HashOf(IFieldSymbol f)
        {
            var item = ListItem(f.Type);
            if (item != null)
                return $"(this.{f.Name} == null ? 0 : global::System.Linq.Enumerable.Aggregate(this.{f.Name}, 17, (h, e) => h * 31 + global::System.Collections.Generic.EqualityComparer<{item.ToDisplayString(Fq)}>.Default.GetHashCode(e)))";
            return f.Type.IsValueType ? $"this.{f.Name}.GetHashCode()" : $"(this.{f.Name} == null ? 0 : this.{f.Name}.GetHashCode())";
        }

        static string EqualsOf(IFieldSymbol f)
        {
            if (ListItem(f.Type) != null)
                return $"(this.{f.Name} == null ? that.{f.Name} == null : that.{f.Name} != null && global::System.Linq.Enumerable.SequenceEqual(this.{f.Name}, that.{f.Name}))";
            return f.Type.IsValueType ? $"this.{f.Name}.Equals(that.{f.Name})" : $"(this.{f.Name} == null ? that.{f.Name} == null : this.{f.Name}.Equals(that.{f.Name}))";
        }

        // The BSATN serializer for a field or variant type.
        static string Serializer(ITypeSymbol t)
        {
            switch (t.SpecialType)
            {
                case SpecialType.System_Byte: return Bsatn + ".U8";
                case SpecialType.System_UInt16: return Bsatn + ".U16";
                case SpecialType.System_UInt32: return Bsatn + ".U32";
                case SpecialType.System_UInt64: return Bsatn + ".U64";
                case SpecialType.System_Int32: return Bsatn + ".I32";
                case SpecialType.System_Boolean: return Bsatn + ".Bool";
                case SpecialType.System_String: return Bsatn + ".String";
            }
            var fq = t.WithNullableAnnotation(NullableAnnotation.NotAnnotated).ToDisplayString(Fq);
            if (t is INamedTypeSymbol n && n.OriginalDefinition.SpecialType == SpecialType.System_Nullable_T)
                return $"{Bsatn}.ValueOption<{n.TypeArguments[0].ToDisplayString(Fq)}, {Serializer(n.TypeArguments[0])}>";
            if (t.TypeKind == TypeKind.Enum)
                return $"{Bsatn}.Enum<{fq}>";
            var item = ListItem(t);
            if (item != null)
                return $"{Bsatn}.List<{item.ToDisplayString(Fq)}, {Serializer(item)}>";
            return fq + ".BSATN";
        }

        // ---- tagged enums ----

        static string TaggedEnum(INamedTypeSymbol type, ImmutableArray<IFieldSymbol> variants)
        {
            var self = type.ToDisplayString(Fq);
            var sb = new StringBuilder();
            foreach (var v in variants.Where(v => type.GetTypeMembers(v.Name).IsEmpty))
                sb.AppendLine($"public sealed record {v.Name}({v.Type.ToDisplayString(Fq)} {v.Name}_) : {self}\n{{\n" +
                    $"    public override string ToString() => \"{v.Name}(\" + {Bsatn}.StringUtil.GenericToString({v.Name}_) + \")\";\n}}");

            var rw = type.GetTypeMembers("BSATN").FirstOrDefault();
            var bsatn = new StringBuilder();
            foreach (var v in variants.Where(v => !HasMember(rw, v.Name + "RW")))
                bsatn.AppendLine($"    internal static readonly {Serializer(v.Type)} {v.Name}RW = new();");
            if (!HasMember(rw, "Read"))
            {
                bsatn.AppendLine($"    public {self} Read(global::System.IO.BinaryReader reader) => reader.ReadByte() switch\n    {{");
                for (int i = 0; i < variants.Length; i++)
                    bsatn.AppendLine($"        {i} => new {variants[i].Name}({variants[i].Name}RW.Read(reader)),");
                bsatn.AppendLine($"        var tag => throw new global::System.InvalidOperationException(\"Invalid tag \" + tag + \" for {type.Name}\")\n    }};");
            }
            if (!HasMember(rw, "Write"))
            {
                bsatn.AppendLine($"    public void Write(global::System.IO.BinaryWriter writer, {self} value)\n    {{\n        switch (value)\n        {{");
                for (int i = 0; i < variants.Length; i++)
                    bsatn.AppendLine($"            case {variants[i].Name} v:\n                writer.Write((byte){i});\n                {variants[i].Name}RW.Write(writer, v.{variants[i].Name}_);\n                break;");
                bsatn.AppendLine($"            default:\n                throw new global::System.InvalidOperationException(\"Unknown variant of {type.Name}\");\n        }}\n    }}");
            }
            if (!HasMember(rw, "GetAlgebraicType"))
            {
                var elements = string.Concat(variants.Select(v =>
                    $"        new {Bsatn}.AggregateElement(\"{v.Name}\", {v.Name}RW.GetAlgebraicType(registrar)),\n"));
                bsatn.AppendLine($"    public {Bsatn}.AlgebraicType.Ref GetAlgebraicType({Bsatn}.ITypeRegistrar registrar) =>\n" +
                    $"        registrar.RegisterType<{self}>(_ => new {Bsatn}.AlgebraicType.Sum(new {Bsatn}.AggregateElement[]\n        {{\n{elements}        }}));");
                bsatn.AppendLine($"    {Bsatn}.AlgebraicType {Bsatn}.IReadWrite<{self}>.GetAlgebraicType({Bsatn}.ITypeRegistrar registrar) => GetAlgebraicType(registrar);");
            }
            if (bsatn.Length > 0)
                sb.AppendLine($"public readonly partial struct BSATN{(rw == null ? $" : {Bsatn}.IReadWrite<{self}>" : "")}\n{{\n{bsatn}}}");
            return sb.ToString();
        }

        // ---- the file around the members: namespace, containing types, the type itself ----

        static string Wrap(INamedTypeSymbol type, string bases, string body)
        {
            var chain = new List<INamedTypeSymbol>();
            for (var t = type; t != null; t = t.ContainingType)
                chain.Insert(0, t);
            var sb = new StringBuilder("// <auto-generated/>\n");
            var ns = type.ContainingNamespace.IsGlobalNamespace ? null : type.ContainingNamespace.ToDisplayString();
            if (ns != null)
                sb.Append("namespace ").Append(ns).Append("\n{\n");
            foreach (var t in chain)
                sb.Append("partial ").Append(t.IsRecord ? "record" : t.TypeKind == TypeKind.Struct ? "struct" : "class")
                  .Append(' ').Append(t.Name).Append(SymbolEqualityComparer.Default.Equals(t, type) ? bases : "").Append("\n{\n");
            sb.Append(body);
            for (int i = 0; i < chain.Count; i++)
                sb.Append("}\n");
            if (ns != null)
                sb.Append("}\n");
            return sb.ToString();
        }
    }
}
