using Godot;
using Prisatra.Scenes;
using Xunit;

namespace Prisatra.Tests;

public class TextureRecolorTests
{
    private static readonly Color Key = new(128 / 255f, 128 / 255f, 128 / 255f);
    private static readonly Color Red = new(1f, 0f, 0f);

    // Four pixels: the key, a darker grey within tolerance, a grey in the soft band, and blue.
    private static ImageTexture Source() => ImageTexture.CreateFromImage(Image.CreateFromData(4, 1, false, Image.Format.Rgba8,
        new byte[] { 128, 128, 128, 255, 115, 115, 115, 255, 158, 158, 158, 255, 0, 0, 255, 255 }));

    [Fact]
    public void Recolor_moves_matched_pixels_to_the_target_hue_with_their_shading()
    {
        var source = Source();
        var data = TextureRecolor.Recolor(source, Key, Red).GetImage().GetData();

        Assert.Equal(new byte[] { 255, 0, 0, 255 }, data[0..4]);
        // A grey at 115 / 128 of the key keeps that share of the target: 255 * 115 / 128.
        Assert.Equal(new byte[] { 229, 0, 0, 255 }, data[4..8]);
        // The soft band pixel moves part way: redder, less green, not all the way.
        Assert.InRange(data[8], 159, 254);
        Assert.InRange(data[9], 1, 157);
        // Past the soft edge the pixel keeps its colour.
        Assert.Equal(new byte[] { 0, 0, 255, 255 }, data[12..16]);
        // The source texture is left untouched.
        Assert.Equal(128, source.GetImage().GetData()[0]);
    }

    [Fact]
    public void Recolor_keeps_the_mipmaps_of_a_source_that_has_them()
    {
        // A 2x1 key-grey image with its 1x1 mipmap level after it.
        var source = ImageTexture.CreateFromImage(Image.CreateFromData(2, 1, true, Image.Format.Rgba8,
            new byte[] { 128, 128, 128, 255, 128, 128, 128, 255, 128, 128, 128, 255 }));
        var image = TextureRecolor.Recolor(source, Key, Red).GetImage();

        Assert.True(image.HasMipmaps());
        Assert.Equal(new byte[] { 255, 0, 0, 255, 255, 0, 0, 255, 255, 0, 0, 255 }, image.GetData());
    }

    [Fact]
    public void Recolor_caches_per_source_and_skips_a_target_equal_to_the_key()
    {
        var source = Source();
        Assert.Same(TextureRecolor.Recolor(source, Key, Red), TextureRecolor.Recolor(source, Key, Red));
        Assert.Same(source, TextureRecolor.Recolor(source, Key, Key));
    }
}
