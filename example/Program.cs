/*
 * Builds a window that hosts a colour list, a texture button, a border control and a hatch style
 * control, and prints the picks to the console. The print delegate reads the shared locals result
 * and texture, which only the texture button's handler sets. It also casts the Tag of the border
 * and hatch controls, which those controls fill when they are built. It runs each time the texture
 * dialog closes and once more when the window closes.
 */
namespace Example {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using CustomControl.BorderControl;
    using CustomControl.CommonHelper;
    using CustomControl.HatchStyleControl;
    using CustomControl.NewTALTAVIOControl;
    using CustomControl.TextureControl;

    /// <summary>
    /// The library's example: a form that hosts its pickers and prints what the user picked.
    /// </summary>
    public static class Program {

        /// <summary>
        /// Shows the form; the texture dialog offers the image files named on the command line.
        /// The picks are printed when the texture dialog or the form closes.
        /// </summary>
        /// <param name="args">The image files.</param>
        [STAThread]
        public static void Main(string[] args) {
            Form form = new Form { Text = "CustomControl example", AutoSize = true, Padding = new Padding(10) };
            SelfColorList colorList = new SelfColorList { Location = new Point(10, 10) };
            // Its icon is the first of the images that LoadImage cuts from its strip.
            Button textureButton = new Button {
                Text = "&Texture...", Location = new Point(10, 40), Size = new Size(160, 28),
                Image = LoadImage.GetImageList()[0], ImageAlign = ContentAlignment.MiddleLeft
            };
            BorderControl border = new BorderControl { Location = new Point(10, 80) };
            HatchStyleControl hatch = new HatchStyleControl { Location = new Point(230, 10) };
            // Stays None until the texture dialog has been shown once, so an earlier print reports
            // None.
            DialogResult result = DialogResult.None;
            TextureBrush texture = null;
            Action print = delegate {
                Console.WriteLine("X_SelectedColor: " + colorList.X_SelectedColor.Name);
                Console.WriteLine("DialogResult: " + result);
                Console.WriteLine(texture == null ? "Texture: none" : "Texture: " + texture.Image.Size + " " + texture.WrapMode);
                // The controls keep enum values as ints, so each is cast back to its enum to print
                // a readable name.
                BorderControlResultInfo info = (BorderControlResultInfo)border.Tag;
                Console.WriteLine("Border: " + (DashStyle)info.X_DashStyle + ", width " + info.X_Width + ", " + (DashCap)info.X_DashCap
                    + ", " + info.X_BorderColor.Name + ", " + (LineCap)info.X_StartLineCap + " to " + (LineCap)info.X_EndLineCap);
                PatternResult pattern = (PatternResult)hatch.Tag;
                Console.WriteLine("Hatch: " + (HatchStyle)pattern.HatchStyle + ", " + pattern.HatchBrushForeColor.Name + " on "
                    + pattern.HatchBrushBgColor.Name + ", cell " + pattern.SelectedHatchStyleObject);
            };
            textureButton.Click += delegate {
                // A new dialog each time, given its own copy of the argument list.
                TextureControlForm dialog = new TextureControlForm(new List<string>(args));
                result = dialog.ShowDialog(form);
                // The as cast gives null when the dialog leaves no brush in its Tag, which print
                // reports as none.
                texture = dialog.Tag as TextureBrush;
                print();
            };
            form.FormClosed += delegate { print(); };
            form.Controls.AddRange(new Control[] { colorList, textureButton, border, hatch });
            Application.Run(form);
        }
    }
}
