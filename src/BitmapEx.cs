using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GalleNo
{
    public static class BitmapEx
    {
        /// <summary>
        /// Returns the image tinted by the shade colour: each colour channel is multiplied by the
        /// shade's, so white leaves the image as it is. Without an image, a plain area in the
        /// shade colour is returned.
        /// </summary>
        public static Bitmap ColorShade(Bitmap image, Color shade)
        {
            if (image == null)
            {
                // Sized as UpdateView draws a one-unit device, so that stretching it blurs no edge.
                Bitmap area = new Bitmap(570, 63);
                using (Graphics g = Graphics.FromImage(area))
                {
                    g.Clear(shade);
                }
                return area;
            }
            ColorMatrix matrix = new ColorMatrix(new float[][]
            {
                new float[] { shade.R / 255f, 0, 0, 0, 0 },
                new float[] { 0, shade.G / 255f, 0, 0, 0 },
                new float[] { 0, 0, shade.B / 255f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
            Bitmap shaded = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(shaded))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return shaded;
        }

        /// <summary>
        /// Scales the image to fit a size x size square, keeping its aspect ratio. No image gives
        /// no thumbnail.
        /// </summary>
        public static Bitmap GenerateThumbnail(Image image, int size)
        {
            if (image == null) return null;
            double scale = Math.Min((double)size / image.Width, (double)size / image.Height);
            return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
        }
    }
}
