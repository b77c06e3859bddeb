/*
 * Checks that BorderControl copies each input into its own Tag field and leaves out the enum
 * values that a plain pen cannot take. The control is hosted on a shown form so its colour list
 * loads and hooks its handlers. The inputs are reached by their control names.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CustomControl.BorderControl;
using CustomControl.NewTALTAVIOControl;
using Xunit;

namespace CustomControl.Tests
{
    public class BorderControlTests
    {
        [Fact]
        public void EachInputLandsInItsOwnFieldOfTheTag()
        {
            BorderControl.BorderControl border = new BorderControl.BorderControl();
            // Disposing the returned form at the end of the block closes it.
            using (Shown.Host(border))
            {
                ((ComboBox)border.Controls["comboDashStyle"]).SelectedItem = DashStyle.DashDotDot;
                ((NumericUpDown)border.Controls["numericWidth"]).Value = 7;
                ((ComboBox)border.Controls["comboDashCap"]).SelectedItem = DashCap.Round;
                ((ComboBox)border.Controls["comboStartCap"]).SelectedItem = LineCap.Triangle;
                ((ComboBox)border.Controls["comboEndCap"]).SelectedItem = LineCap.ArrowAnchor;
                // last, so that no other input refreshes the Tag after it
                ((SelfColorList)border.Controls["colorList"]).comboBox1.SelectedItem = "Red";

                // IsType fails unless the Tag is exactly a BorderControlResultInfo, and it returns
                // the Tag cast to that type.
                BorderControlResultInfo info = Assert.IsType<BorderControlResultInfo>(border.Tag);
                Assert.Equal(DashStyle.DashDotDot, (DashStyle)info.X_DashStyle);
                Assert.Equal(7, info.X_Width);
                Assert.Equal(DashCap.Round, (DashCap)info.X_DashCap);
                Assert.Equal(Color.Red, info.X_BorderColor);
                Assert.Equal(LineCap.Triangle, (LineCap)info.X_StartLineCap);
                Assert.Equal(LineCap.ArrowAnchor, (LineCap)info.X_EndLineCap);

                // Only the values that a Pen takes without further objects are offered.
                Assert.DoesNotContain(DashStyle.Custom, ((ComboBox)border.Controls["comboDashStyle"]).Items.Cast<object>());
                // Only the end cap list is checked; the start cap list is filled with the same
                // exclusions.
                object[] caps = ((ComboBox)border.Controls["comboEndCap"]).Items.Cast<object>().ToArray();
                Assert.DoesNotContain(LineCap.Custom, caps);
                Assert.DoesNotContain(LineCap.AnchorMask, caps);
            }
        }
    }
}
