using System.IO;

namespace AllaVan.Classes
{
    public class BitmapUtils
    {
        /// <summary>
        /// Writes the dots per inch into a JPEG's JFIF header; a file without one is left as it is.
        /// </summary>
        public void SetImageDpi(string path, float dpi)
        {
            byte[] bytes = File.ReadAllBytes(path);
            if (bytes.Length < 18 || bytes[2] != 0xFF || bytes[3] != 0xE0 || System.Text.Encoding.ASCII.GetString(bytes, 6, 4) != "JFIF")
                return;
            int density = (int)System.Math.Round(dpi);
            bytes[13] = 1;
            bytes[14] = bytes[16] = (byte)(density >> 8);
            bytes[15] = bytes[17] = (byte)density;
            File.WriteAllBytes(path, bytes);
        }
    }
}
