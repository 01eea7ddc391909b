/*
 * Makes faded copies of images in two ways. SetImageOpacity draws the image onto a new bitmap
 * through a color matrix that scales alpha, and returns null if anything throws.
 * ChangeImageOpacity clones the bitmap, reads its pixels as 32-bit ARGB bytes, scales each nonzero
 * alpha byte, and writes them back. MainForm uses ChangeImageOpacity for its faded background.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DentalNationalInsurancePlan
{
    public class ImageTransparency
    {
        /// <summary>
        /// Format32bppArgb stores each pixel as four bytes, with alpha as the last byte of each
        /// group.
        /// </summary>
        private const int bytesPerPixel = 4;

        public static Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                Bitmap resultTmp = new Bitmap(image.Width, image.Height);
                using (Graphics graphics = Graphics.FromImage(resultTmp))
                {
                    ColorMatrix colormatrix = new ColorMatrix();
                    // The rest of the new matrix is identity, so only alpha is scaled; at 0.2 a
                    // fully opaque pixel (alpha 255) is drawn with alpha 51.
                    colormatrix.Matrix33 = opacity;
                    using (ImageAttributes imgAttribute = new ImageAttributes())
                    {
                        imgAttribute.SetColorMatrix(colormatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                        graphics.DrawImage(image, new Rectangle(0, 0, resultTmp.Width, resultTmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imgAttribute);
                    }
                }
                return resultTmp;
            }
            catch
            {
                return null;
            }
        }

        public static System.Drawing.Image ChangeImageOpacity(System.Drawing.Image originalImage, float opacity)
        {
            // Indexed images are returned as the same instance, unfaded.
            if ((originalImage.PixelFormat & PixelFormat.Indexed) == PixelFormat.Indexed)
            {
                return originalImage;
            }

            Bitmap bmp = (Bitmap)originalImage.Clone();
            PixelFormat pxf = PixelFormat.Format32bppArgb;
            Rectangle picSize = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData bmpData = bmp.LockBits(picSize, ImageLockMode.ReadWrite, pxf);
            IntPtr ptr = bmpData.Scan0;
            // A 32-bit row has no padding, so Width*Height*4 covers every row of the locked data.
            int numBytes = bmp.Width * bmp.Height * bytesPerPixel;
            byte[] argbBuffer = new byte[numBytes];

            Marshal.Copy(ptr, argbBuffer, 0, numBytes);

            for (int i = 0; i < argbBuffer.Length; i += bytesPerPixel)
            {
                // Alpha 0 is skipped; otherwise the cast truncates, so alpha 200 at 0.2 becomes
                // 40.
                if (argbBuffer[i + bytesPerPixel - 1] != 0)
                {
                    int alphaOffset = bytesPerPixel - 1;
                    argbBuffer[i + alphaOffset] = (byte)(argbBuffer[i + alphaOffset] * opacity);
                }
            }

            Marshal.Copy(argbBuffer, 0, ptr, numBytes);
            bmp.UnlockBits(bmpData);
            return bmp;
        }

    }
}
