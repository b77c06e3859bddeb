namespace Example {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using CustomControl.CommonHelper;
    using CustomControl.NewTALTAVIOControl;
    using CustomControl.TextureControl;

    /// <summary>
    /// The library's example: a form that hosts its pickers and prints what the user picked.
    /// </summary>
    public static class Program {

        /// <summary>
        /// Shows the form; the texture dialog offers the image files named on the command line.
        /// </summary>
        /// <param name="args">The image files.</param>
        [STAThread]
        public static void Main(string[] args) {
            Form form = new Form { Text = "CustomControl example", ClientSize = new Size(180, 80) };
            SelfColorList colorList = new SelfColorList { Location = new Point(10, 10) };
            Button textureButton = new Button {
                Text = "&Texture...", Location = new Point(10, 40), Size = new Size(160, 28),
                Image = LoadImage.GetImageList()[0], ImageAlign = ContentAlignment.MiddleLeft
            };
            textureButton.Click += delegate {
                TextureControlForm dialog = new TextureControlForm(new List<string>(args));
                DialogResult result = dialog.ShowDialog(form);
                TextureBrush texture = dialog.Tag as TextureBrush;
                Console.WriteLine("X_SelectedColor: " + colorList.X_SelectedColor.Name);
                Console.WriteLine("DialogResult: " + result);
                Console.WriteLine(texture == null ? "Texture: none" : "Texture: " + texture.Image.Size + " " + texture.WrapMode);
            };
            form.Controls.AddRange(new Control[] { colorList, textureButton });
            Application.Run(form);
        }
    }
}
