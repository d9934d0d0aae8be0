using System.Collections.Generic;
using System.Text;
using Godot;

namespace Prisatra.Scenes;

/// <summary>
/// recolors textures by swapping their hue while keeping their shading, so one grey asset serves every tint.
///
/// every matched pixel's luminance is rescaled against the key, so shadows and highlights keep their relative
/// brightness and only the hue moves.
/// </summary>
public static class TextureRecolor
{
    /// <summary>normalised rgb distance below which a pixel is fully recoloured.</summary>
    public const float DefaultTolerance = 0.1f;

    // width of the band past the tolerance over which the recolour fades out.
    public const float DefaultSoftness = 0.04f;
    /// <summary>
    /// normalised distance never exceeds 1, so a tolerance at or above this retints every pixel.
    /// </summary>
    public const float MatchAll = 1.0f;

    // rec709 primaries: perceived brightness is green heavy.
    private const float LumaR = 0.2126f;
    private const float LumaG = 0.7152f;
    private const float LumaB = 0.0722f;

    private static readonly Dictionary<CacheKey, Texture2D> Cache = new();

    /// <summary>
    /// the keyed colour in the texture becomes the target, anything within tolerance is included and retinted.
    /// when the target equals the key or the image can't be read, the texture is returned unchanged.
    /// </summary>
    public static Texture2D Recolor(Texture2D source, Color key, Color target,
        float tolerance = DefaultTolerance, float softness = DefaultSoftness)
    {
        // no work and no cache entry when nothing would change.
        if (target.IsEqualApprox(key)) return source;

        // keyed on the source instance, so each texture and colour combination is recoloured once.
        var cacheKey = new CacheKey(source.GetInstanceId(), key, target, tolerance, softness);
        // a cached texture that has since been freed is rebuilt rather than returned.
        if (Cache.TryGetValue(cacheKey, out Texture2D cached) && GodotObject.IsInstanceValid(cached))
            return cached;

        Image image = source.GetImage();
        if (image == null) return source;
        // the loop below reads raw 4-byte rgba pixels, so compressed data is unpacked and other
        // formats converted first.
        if (image.IsCompressed() && image.Decompress() != Error.Ok) return source;
        if (image.GetFormat() != Image.Format.Rgba8) image.Convert(Image.Format.Rgba8);

        byte[] data = image.GetData();
        Retint(data, key, target, tolerance, softness);

        // a new image is built from the retinted bytes; the source texture is left untouched.
        var packed = Image.CreateFromData(image.GetWidth(), image.GetHeight(), image.HasMipmaps(),
            Image.Format.Rgba8, data);

        var result = ImageTexture.CreateFromImage(packed);
        Cache[cacheKey] = result;
        return result;
    }

    private static void Retint(byte[] data, Color key, Color target, float tolerance, float softness)
    {
        // clamped so a black key does not divide by zero.
        float keyLuma = Mathf.Max(Luma(key.R, key.G, key.B), 0.0001f);
        bool matchAll = tolerance >= MatchAll;
        float edge = tolerance + softness;

        // full retint below the tolerance is the clean recolour, the band up to tolerance plus softness is the
        // soft edge where the pixel fades back toward its own colour.
        for (int i = 0; i < data.Length; i += 4)
        {
            float r = data[i] / 255f;
            float g = data[i + 1] / 255f;
            float b = data[i + 2] / 255f;

            float blend = 1f;
            if (!matchAll)
            {
                float dr = r - key.R, dg = g - key.G, db = b - key.B;
                // euclidean distance normalised by sqrt(3), so it spans 0 to 1.
                float normalized = Mathf.Sqrt((dr * dr + dg * dg + db * db) / 3f);
                // pixels at or past the soft edge keep their own colour.
                if (normalized >= edge) continue;
                // with the defaults, a distance of 0.12 gives t = (0.12 - 0.1) / 0.04 = 0.5, so
                // smoothstep is 0.5 and the pixel moves halfway to the recolour.
                blend = 1f - Smoothstep(tolerance, edge, normalized);
            }

            // a pixel darker than the key stays proportionally darker, so shading survives the recolour.
            float shade = Luma(r, g, b) / keyLuma;
            Color recoloured = new(
                Mathf.Min(target.R * shade, 1f),
                Mathf.Min(target.G * shade, 1f),
                Mathf.Min(target.B * shade, 1f));

            data[i] = ToByte(Mathf.Lerp(r, recoloured.R, blend));
            data[i + 1] = ToByte(Mathf.Lerp(g, recoloured.G, blend));
            data[i + 2] = ToByte(Mathf.Lerp(b, recoloured.B, blend));
        }
    }

    private static float Luma(float r, float g, float b) => r * LumaR + g * LumaG + b * LumaB;

    private static float Smoothstep(float from, float to, float x)
    {
        // the floor on the width keeps a zero softness from dividing by zero.
        float t = Mathf.Clamp((x - from) / Mathf.Max(to - from, 1e-6f), 0f, 1f);
        return t * t * (3f - 2f * t);
    }

    private static byte ToByte(float v) => (byte)Mathf.RoundToInt(Mathf.Clamp(v, 0f, 1f) * 255f);

    private readonly record struct CacheKey(ulong Source, Color Key, Color Target, float Tolerance, float Softness);
}
