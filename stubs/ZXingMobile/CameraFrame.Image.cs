// Stands in for the decoding of a camera frame by ZXing.Net.Mobile: the frame is a binary PGM "P5"
// or PPM "P6" image, decoded by the served ZXing.Net. Also built into stubs/BackEnd, which reads
// the photos the app sends it the same way.
using System;
using System.Text;

namespace ZXing.Mobile
{
    internal static partial class CameraFrame
    {
        public static Result Decode(byte[] bytes)
        {
            int pos = 0;
            string magic = Token(bytes, ref pos);
            int width = int.Parse(Token(bytes, ref pos));
            int height = int.Parse(Token(bytes, ref pos));
            Token(bytes, ref pos);
            pos++;
            var format = magic == "P5" ? RGBLuminanceSource.BitmapFormat.Gray8 : RGBLuminanceSource.BitmapFormat.RGB24;
            int size = width * height * (magic == "P5" ? 1 : 3);
            var pixels = new byte[size];
            Array.Copy(bytes, pos, pixels, 0, size);
            var source = new RGBLuminanceSource(pixels, width, height, format);
            return new BarcodeReaderGeneric().Decode(source);
        }

        private static string Token(byte[] bytes, ref int pos)
        {
            while (char.IsWhiteSpace((char)bytes[pos]) || bytes[pos] == '#')
            {
                if (bytes[pos] == '#')
                {
                    while (bytes[pos] != '\n') pos++;
                }
                pos++;
            }
            var token = new StringBuilder();
            while (!char.IsWhiteSpace((char)bytes[pos]))
            {
                token.Append((char)bytes[pos++]);
            }
            return token.ToString();
        }
    }
}
