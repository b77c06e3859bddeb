using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using CustomControl.HatchStyleControl;
using CustomControl.NewTALTAVIOControl;
using Xunit;

namespace CustomControl.Tests
{
    public class HatchStyleControlTests
    {
        [Fact]
        public void ClickingACellPicksItsStyleRectangleAndTheChosenColors()
        {
            HatchStyleControl.HatchStyleControl hatch = new HatchStyleControl.HatchStyleControl();
            using (Shown.Host(hatch))
            {
                // The cells stand ten to a row in HatchStyle order, 32 px apart, below the colour lists.
                Point click = new Point(3 * 32 + 10, 30 + 2 * 32 + 10);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(hatch, new object[] { new MouseEventArgs(MouseButtons.Left, 1, click.X, click.Y, 0) });
                // The colours after the click, so that only the colour lists' own change updates the Tag.
                ((SelfColorList)hatch.Controls["foreColorList"]).comboBox1.SelectedItem = "Red";
                ((SelfColorList)hatch.Controls["backColorList"]).comboBox1.SelectedItem = "Yellow";

                PatternResult result = Assert.IsType<PatternResult>(hatch.Tag);
                Assert.Equal(HatchStyle.WideUpwardDiagonal, (HatchStyle)result.HatchStyle);
                Assert.Equal(new Rectangle(96, 94, 28, 28), result.SelectedHatchStyleObject);
                Assert.Equal(Color.Red, result.HatchBrushForeColor);
                Assert.Equal(Color.Yellow, result.HatchBrushBgColor);
            }
        }
    }
}
