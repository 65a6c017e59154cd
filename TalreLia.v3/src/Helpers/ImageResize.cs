/*
 * Draws Image onto a new bitmap of the requested size with bicubic interpolation and returns that
 * bitmap, leaving Image unchanged. Set Image and the size properties before calling GetThumbnail;
 * a Width or Height of zero or less means the source's own.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TelreRo.Common
{
    /// <summary>
    /// Makes a resized copy of an image. With PreserveAspectRatio, a missing Width or Height follows the other.
    /// </summary>
    public class ImageResize
    {
        public Image Image { get; set; }

        public bool PreserveAspectRatio { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public Image GetThumbnail()
        {
            // When both sizes are given, or PreserveAspectRatio is off, the image is stretched to
            // exactly that size.
            double width = this.Width > 0 ? this.Width : this.Image.Width;
            double height = this.Height > 0 ? this.Height : this.Image.Height;
            if (this.PreserveAspectRatio)
            {
                // An 800x600 image with Width 200 and no Height gets height 600 * 200 / 800 = 150.
                if (this.Width > 0 && this.Height <= 0)
                    height = this.Image.Height * this.Width / this.Image.Width;
                else if (this.Height > 0 && this.Width <= 0)
                    width = this.Image.Width * this.Height / this.Image.Height;
            }
            // Fractional sizes are truncated by these casts, e.g. 150.9 becomes 150.
            Bitmap thumbnail = new Bitmap((int)width, (int)height);
            using (Graphics g = Graphics.FromImage(thumbnail))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(this.Image, 0, 0, (int)width, (int)height);
            }
            return thumbnail;
        }
    }
}
