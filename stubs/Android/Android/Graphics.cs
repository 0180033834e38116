// Stand-in for Mono.Android's Android.Graphics and Android.Graphics.Drawables: bitmaps that know their size, PNG headers read for decoding, colours, drawables.
using System;
using System.Buffers.Binary;
using System.Globalization;
using System.IO;

namespace Android.Graphics
{
    public partial class Bitmap
    {
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int ByteCount => Width * Height * 4;
        public int AllocationByteCount => ByteCount;
        public int Density => 160;

        internal static Bitmap Sized(int width, int height) => new Bitmap { Width = width, Height = height };
        public static Bitmap CreateBitmap(int width, int height, Config config) => Sized(width, height);

        public sealed partial class Config : Java.Lang.Object
        {
            public static Config Argb8888 { get; } = new Config();
        }
    }

    public static partial class BitmapFactory
    {
        // Reads the PNG's IHDR chunk; anything that is not a PNG decodes to null.
        public static Bitmap DecodeStream(Stream stream)
        {
            // Android also decodes JPEG, WebP, GIF and BMP; here the bitmap carries only the width
            // and height from the header and holds no pixels.
            var head = new byte[24];
            if (stream.ReadAtLeast(head, 24, false) < 24 || BinaryPrimitives.ReadUInt64BigEndian(head) != 0x89504E470D0A1A0A) return null;
            return Bitmap.Sized(BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(20)));
        }
    }

    public partial class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { }
    }

    public abstract partial class ColorSpace : Java.Lang.Object { }

    public partial struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b, int a) { argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255); }

        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color DarkBlue => new Color(unchecked((int)0xFF00008B));

        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            // Only #RRGGBB and #AARRGGBB are accepted, whereas Android also accepts colour names
            // such as "red" or "gray".
            if (!colorString.StartsWith("#") || (hex.Length != 6 && hex.Length != 8)) throw new ArgumentException("Unknown color");
            var value = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return new Color(unchecked((int)(hex.Length == 6 ? value | 0xFF000000 : value)));
        }

        public static implicit operator int(Color color) => color.argb;
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object { }

    public partial class GradientDrawable : Drawable
    {
        /// <summary>
        /// These setters do nothing here, while Android stores the fill, corner radius and stroke
        /// and draws them.
        /// </summary>
        public void SetColor(int argb) { }
        public void SetCornerRadius(float radius) { }
        public void SetStroke(int width, int color) { }
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Android.Graphics.Color color) { }
    }
}
