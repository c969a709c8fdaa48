// Stands in for the device camera of ZXing.Net.Mobile. Plain stand-in: the frame is the image
// file that the stand-in Android device's camera sees (STANDIN_DEVICE_CAMERA_IMAGE; binary PGM "P5"
// or PPM "P6"); the decoding is handed on to the served ZXing.Net. No file: nothing was scanned.
using System;
using System.IO;
using System.Text;

namespace ZXing.Mobile
{
    internal static class CameraFrame
    {
        public static Result Decode()
        {
            var path = Android.StandIn.Device.CameraImage;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            var bytes = File.ReadAllBytes(path);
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
