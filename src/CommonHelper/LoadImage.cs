namespace CustomControl.CommonHelper {

    using System.Drawing;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// LoadImage class that loads the images from the project graphic file.
    /// </summary>
    public class LoadImage {

        /// <summary>
        /// The image list.
        /// </summary>
        private static Image[] images;

        /// <summary>
        /// Gets the image list.
        /// </summary>
        /// <returns></returns>
        public static Image[] GetImageList() {
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("CustomControl.CommonHelper.ImageList24.png");
            Bitmap bitmap = new Bitmap(stream);
            // The strip holds square icons side by side, so a 240 by 24 strip yields 10; integer
            // division drops any partial icon at the right end.
            int Nos = bitmap.Width / bitmap.Height;

            images = new Image[Nos];
            Rectangle rect = new Rectangle(0, 0, bitmap.Height, bitmap.Height);
            for (int index = 0; index < Nos; index++) {
                images[index] = bitmap.Clone(rect, bitmap.PixelFormat);
                // Step right by one icon, whose width equals the strip height.
                rect.X += bitmap.Height;
            }
            bitmap.Dispose();
            stream.Dispose();
            return images;
        }
    }
}
