/*
 * Checks that picking a colour name in a shown SelfColorList sets X_SelectedColor, and that
 * LoadImage.GetImageList gives ten images of 24 by 24 pixels.
 */
using System.Drawing;
using CustomControl.CommonHelper;
using CustomControl.NewTALTAVIOControl;
using Xunit;

namespace CustomControl.Tests
{
    public class SelfColorListTests
    {
        [Fact]
        public void ChoosingAnItemSetsTheSelectedColor()
        {
            SelfColorList list = new SelfColorList();
            // Shown so the list's Load runs and hooks its handler.
            using (Shown.Host(list))
            {
                list.comboBox1.SelectedItem = "Red";
                Assert.Equal(Color.Red, list.X_SelectedColor);
            }
        }

        [Fact]
        public void TheIconStripIsCutIntoTenIcons()
        {
            Image[] images = LoadImage.GetImageList();
            Assert.Equal(10, images.Length);
            Assert.All(images, image => Assert.Equal(new Size(24, 24), image.Size));
        }
    }
}
