// Stand-in for the Godot engine API (GodotSharp 4): files under res:// and user://, images and textures.
using System;
using System.IO;
using System.Text;

namespace Godot;

/// <summary>Reads and writes real files; numbers are little-endian, as in the engine.</summary>
public partial class FileAccess : RefCounted, IDisposable
{
    [Flags]
    public enum ModeFlags { Read = 1, Write = 2, ReadWrite = 3, WriteRead = 7 }

    private static Error _openError = Error.Ok;
    private FileStream _stream;
    private bool _eof;

    public static FileAccess Open(string path, ModeFlags flags)
    {
        string real = ProjectSettings.GlobalizePath(path);
        try
        {
            FileStream stream = flags switch
            {
                ModeFlags.Read => new FileStream(real, FileMode.Open, System.IO.FileAccess.Read),
                ModeFlags.Write => new FileStream(real, FileMode.Create, System.IO.FileAccess.Write),
                ModeFlags.ReadWrite => new FileStream(real, FileMode.Open, System.IO.FileAccess.ReadWrite),
                _ => new FileStream(real, FileMode.Create, System.IO.FileAccess.ReadWrite),
            };
            _openError = Error.Ok;
            return new FileAccess { _stream = stream };
        }
        catch (Exception e) when (e is FileNotFoundException or DirectoryNotFoundException)
        {
            _openError = Error.FileNotFound;
        }
        catch (UnauthorizedAccessException)
        {
            _openError = Error.FileNoPermission;
        }
        catch (IOException)
        {
            _openError = Error.FileCantOpen;
        }
        return null;
    }

    public static Error GetOpenError() => _openError;
    public static bool FileExists(string path) => File.Exists(ProjectSettings.GlobalizePath(path));

    /// <summary>The whole file as UTF-8 text; "" when it cannot be read (the open error tells why).</summary>
    public static string GetFileAsString(string path)
    {
        using var file = Open(path, ModeFlags.Read);
        return file?.GetAsText() ?? "";
    }

    public ulong GetLength() => (ulong)_stream.Length;
    public ulong GetPosition() => (ulong)_stream.Position;
    public bool EofReached() => _eof;

    public byte Get8() => Read(1)[0];
    public ushort Get16() => BitConverter.ToUInt16(Read(2));
    public uint Get32() => BitConverter.ToUInt32(Read(4));
    public ulong Get64() => BitConverter.ToUInt64(Read(8));
    public float GetFloat() => BitConverter.ToSingle(Read(4));

    /// <summary>
    /// skipCr is ignored here, so carriage returns stay in the text, while the engine drops them
    /// when it is true.
    /// </summary>
    public string GetAsText(bool skipCr = false)
    {
        _stream.Position = 0;
        var bytes = Read((int)_stream.Length);
        return Encoding.UTF8.GetString(bytes);
    }

    public bool StoreString(string @string)
    {
        var bytes = Encoding.UTF8.GetBytes(@string);
        _stream.Write(bytes, 0, bytes.Length);
        return true;
    }

    public void Close()
    {
        _stream?.Dispose();
        _stream = null;
    }

    public new void Dispose() => Close();

    // Past the end the missing bytes read as zero and EofReached turns true, as in the engine.
    private byte[] Read(int count)
    {
        var buffer = new byte[count];
        int got = 0;
        while (got < count)
        {
            int n = _stream.Read(buffer, got, count - got);
            if (n == 0) { _eof = true; break; }
            got += n;
        }
        if (!BitConverter.IsLittleEndian) Array.Reverse(buffer);
        return buffer;
    }
}

public partial class Image : Resource
{
    /// <summary>
    /// Only six uncompressed formats exist here, and IsCompressed is fixed to false, while the
    /// engine's Image has many more formats, compressed ones among them.
    /// </summary>
    public enum Format { L8 = 0, La8 = 1, R8 = 2, Rg8 = 3, Rgb8 = 4, Rgba8 = 5 }

    private int _width;
    private int _height;
    private Format _format;
    private bool _mipmaps;
    private byte[] _data = Array.Empty<byte>();

    public static Image CreateFromData(int width, int height, bool useMipmaps, Format format, byte[] data)
    {
        int size = DataSize(width, height, useMipmaps, format);
        if (data.Length != size)
        {
            GD.PushError($"Image.CreateFromData: expected {size} bytes, got {data.Length}.");
            return null;
        }
        return new Image { _width = width, _height = height, _format = format, _mipmaps = useMipmaps, _data = (byte[])data.Clone() };
    }

    public int GetWidth() => _width;
    public int GetHeight() => _height;
    public Format GetFormat() => _format;
    public byte[] GetData() => (byte[])_data.Clone();
    public bool HasMipmaps() => _mipmaps;
    public bool IsCompressed() => false;
    public Error Decompress() => Error.Ok;

    public void Convert(Format format)
    {
        if (format == _format) return;
        int from = PixelSize(_format), to = PixelSize(format);
        // Every mipmap level is converted along with the full image.
        int pixels = _data.Length / from;
        var result = new byte[pixels * to];
        for (int p = 0; p < pixels; p++)
        {
            var (r, g, b, a) = Decode(_data, p * from, _format);
            Encode(result, p * to, format, r, g, b, a);
        }
        _data = result;
        _format = format;
    }

    internal Image Copy() => CreateFromData(_width, _height, _mipmaps, _format, _data);

    // With mipmaps the data holds each level after the full image, each half the size of the one before, down to 1x1.
    private static int DataSize(int width, int height, bool mipmaps, Format format)
    {
        int pixels = width * height;
        while (mipmaps && (width > 1 || height > 1))
        {
            width = Math.Max(width / 2, 1);
            height = Math.Max(height / 2, 1);
            pixels += width * height;
        }
        return pixels * PixelSize(format);
    }

    private static int PixelSize(Format format) => format switch
    {
        Format.L8 or Format.R8 => 1,
        Format.La8 or Format.Rg8 => 2,
        Format.Rgb8 => 3,
        _ => 4,
    };

    private static (byte, byte, byte, byte) Decode(byte[] d, int i, Format format) => format switch
    {
        Format.L8 => (d[i], d[i], d[i], 255),
        Format.La8 => (d[i], d[i], d[i], d[i + 1]),
        Format.R8 => (d[i], 0, 0, 255),
        Format.Rg8 => (d[i], d[i + 1], 0, 255),
        Format.Rgb8 => (d[i], d[i + 1], d[i + 2], 255),
        _ => (d[i], d[i + 1], d[i + 2], d[i + 3]),
    };

    private static void Encode(byte[] d, int i, Format format, byte r, byte g, byte b, byte a)
    {
        // Luminance for the grey formats uses the plain channel mean.
        byte l = (byte)((r + g + b) / 3);
        switch (format)
        {
            case Format.L8: d[i] = l; break;
            case Format.La8: d[i] = l; d[i + 1] = a; break;
            case Format.R8: d[i] = r; break;
            case Format.Rg8: d[i] = r; d[i + 1] = g; break;
            case Format.Rgb8: d[i] = r; d[i + 1] = g; d[i + 2] = b; break;
            default: d[i] = r; d[i + 1] = g; d[i + 2] = b; d[i + 3] = a; break;
        }
    }
}

public partial class Texture : Resource { }

public partial class Texture2D : Texture
{
    public virtual Image GetImage() => null;
}

/// <summary>A texture holding a copy of an image; GetImage hands out another copy.</summary>
public partial class ImageTexture : Texture2D
{
    private Image _image;

    public static ImageTexture CreateFromImage(Image image) => new() { _image = image?.Copy() };

    public override Image GetImage() => _image?.Copy();
    public int GetWidth() => _image?.GetWidth() ?? 0;
    public int GetHeight() => _image?.GetHeight() ?? 0;
}
