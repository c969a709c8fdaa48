using System;
using System.IO;
using System.Text;
using ZXing;
using ZXing.QrCode;

namespace ObvevanApp
{
    /// <summary>
    /// Makes an image for the stand-in device's camera (STANDIN_DEVICE_CAMERA_IMAGE): the QR code of
    /// a text as a binary PGM. `dotnet run --project examples/ObvevanApp -- TEXT FILE.pgm`
    /// </summary>
    public static class QrCodeImage
    {
        public static void Write(string text, string path)
        {
            var matrix = new QRCodeWriter().encode(text, BarcodeFormat.QR_CODE, 300, 300);
            using (var file = File.Create(path))
            {
                var header = Encoding.ASCII.GetBytes("P5\n" + matrix.Width + " " + matrix.Height + "\n255\n");
                file.Write(header, 0, header.Length);
                for (var y = 0; y < matrix.Height; y++)
                {
                    for (var x = 0; x < matrix.Width; x++)
                    {
                        file.WriteByte(matrix[x, y] ? (byte)0 : (byte)255);
                    }
                }
            }
        }

        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project examples/ObvevanApp -- TEXT FILE.pgm");
                return;
            }
            Write(args[0], args[1]);
            Console.WriteLine(args[1] + ": the QR code of " + args[0]);
        }
    }
}
