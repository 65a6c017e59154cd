/*
 * Rotates or mirrors an image in place by the value of its orientation tag, so that it displays
 * upright.
 */
using System.Drawing;
using System.Linq;

namespace TelreRo.Common
{
    public static class ImageExtensions
    {
        private const int OrientationPropertyId = 0x0112;

        /// <summary>
        /// Turns a photo upright by its EXIF orientation, and drops that tag so it is not applied twice.
        /// </summary>
        public static void NormalizeOrientation(this Image image)
        {
            // Without the tag, the pixels stay as they are and nothing is removed.
            if (!image.PropertyIdList.Contains(OrientationPropertyId))
                return;

            // Only the first byte of the value is read; 1 and any value outside 2 to 8 match no
            // case, so the pixels stay as they are, yet the tag is still removed.
            switch (image.GetPropertyItem(OrientationPropertyId).Value[0])
            {
                case 2: image.RotateFlip(RotateFlipType.RotateNoneFlipX); break;
                case 3: image.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 4: image.RotateFlip(RotateFlipType.Rotate180FlipX); break;
                case 5: image.RotateFlip(RotateFlipType.Rotate90FlipX); break;
                // For example, 6 turns the image 90 degrees clockwise, so a 4000x3000 photo
                // becomes 3000x4000.
                case 6: image.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 7: image.RotateFlip(RotateFlipType.Rotate270FlipX); break;
                case 8: image.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
            image.RemovePropertyItem(OrientationPropertyId);
        }
    }
}
