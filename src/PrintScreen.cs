using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace PrintScreen
{
    public class PrintScreen
    {
        public PrintScreen()
        {

        }

        public bool printCurrentScreenToFile(string imagePath, int top, int left, int width, int height)
        {
            try
            {
                using (Bitmap captureBitmap = new Bitmap(width, height))
                {
                    using (Graphics captureGraphics = Graphics.FromImage(captureBitmap))
                    {
                        // CopyFromScreen takes source x then y, so left comes before top; the
                        // Bitmap is drawn into at origin 0,0, and the block copied is width x height in
                        // size.
                        captureGraphics.CopyFromScreen(left, top, 0, 0, new Size(width, height));
                    }
                    captureBitmap.Save(imagePath, ImageFormat.Jpeg);
                }
            }
            catch (Exception)
            {
                // Any failure, such as zero or negative size or an unwritable path, yields false
                // instead of throwing.
                return false;
            }
            return true;
        }
    }
}
