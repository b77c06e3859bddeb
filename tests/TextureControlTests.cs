/*
 * Tests TextureControlForm through the controls it shows, and TextureControl on its own.
 * WriteImage saves blank PNG files of chosen sizes, so the size of a brush's image tells which
 * file was picked. ShowForm shows the form without blocking, so the test can click its buttons and
 * then read DialogResult and Tag. Part reaches the inner TextureControl's parts by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CustomControl.TextureControl;
using Xunit;

namespace CustomControl.Tests
{
    public class TextureControlTests
    {
        static string WriteImage(int width, int height)
        {
            // A new GUID for each file keeps the names apart between calls.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static TextureControlForm ShowForm(List<string> files)
        {
            TextureControlForm form = new TextureControlForm(files);
            form.Show();
            return form;
        }

        static Control Part(Form form, string name)
        {
            return form.Controls["textureControl1"].Controls[name];
        }

        [Fact]
        public void OkHandsOutThePickedTextureAndCancelSaysNo()
        {
            List<string> files = new List<string> { WriteImage(8, 8), WriteImage(12, 6) };
            TextureControlForm form = ShowForm(files);
            ((ListView)Part(form, "listView1")).Items[1].Selected = true;
            ((ComboBox)Part(form, "comboWrapMode")).SelectedItem = WrapMode.TileFlipX;
            ((Button)form.Controls["butOk"]).PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            TextureBrush brush = Assert.IsType<TextureBrush>(form.Tag);
            Assert.Equal(new Size(12, 6), brush.Image.Size);
            Assert.Equal(WrapMode.TileFlipX, brush.WrapMode);

            form = ShowForm(files);
            ((Button)form.Controls["butCancel"]).PerformClick();
            // Cancel is expected to give No, not Cancel, and to leave no brush.
            Assert.Equal(DialogResult.No, form.DialogResult);
            Assert.Null(form.Tag);
        }

        [Fact]
        public void ReloadHandsTheFormsListInAgain()
        {
            List<string> files = new List<string> { WriteImage(8, 8) };
            using (TextureControlForm form = ShowForm(files))
            {
                // The form's own list is changed after showing, so only a reload can bring in the
                // second image.
                files.Add(WriteImage(4, 4));
                ((Button)Part(form, "butReLoad")).PerformClick();
                Assert.Equal(2, ((ListView)Part(form, "listView1")).Items.Count);
            }
        }

        [Fact]
        public void ImageListModeTexturesThePickedImage()
        {
            TextureControl.TextureControl control = new TextureControl.TextureControl();
            // With no source set the control has no images, so its constructor leaves the Tag
            // null.
            Assert.Null(control.Tag);
            control.Current_UseImageType = TextureControl.TextureControl.CurrentImageType.ImageList;
            control.Current_ImageList = new List<Image> { new Bitmap(4, 4), new Bitmap(5, 3) };
            // Each property setter rebuilds the Tag at once, so index 1 gives the 5 by 3 image.
            control.Current_SelectedImageItem = 1;
            control.Current_SelectedWrapMode = (int)WrapMode.Clamp;

            TextureBrush brush = Assert.IsType<TextureBrush>(control.Tag);
            Assert.Equal(new Size(5, 3), brush.Image.Size);
            Assert.Equal(WrapMode.Clamp, brush.WrapMode);

            // With two images, index 2 is out of range and the Tag falls back to null.
            control.Current_SelectedImageItem = 2;
            Assert.Null(control.Tag);
        }
    }
}
