/*
 * Offers inputs for a pen's dash style, width, dash cap, colour and end caps, and keeps their
 * current values as a BorderControlResultInfo in the Tag. Each input's change handler rebuilds
 * that Tag and invalidates the preview panel, whose paint handler draws a line with a pen built
 * from the Tag. The constructor fills and selects the combo boxes before hooking them and builds a
 * first Tag, so the Tag is set before any input changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CustomControl.NewTALTAVIOControl;

namespace CustomControl.BorderControl
{
    /// <summary>
    /// BorderControl sets up a border and previews it. Its Tag always holds the setup as a BorderControlResultInfo.
    /// </summary>
    public class BorderControl : UserControl
    {
        private ComboBox comboDashStyle;
        private NumericUpDown numericWidth;
        private ComboBox comboDashCap;
        private SelfColorList colorList;
        private ComboBox comboStartCap;
        private ComboBox comboEndCap;
        private Panel panelPreview;

        /// <summary>
        /// Initializes a new instance of the <see cref="BorderControl"/> class.
        /// </summary>
        public BorderControl()
        {
            InitializeComponent();
            // Only the values that a Pen takes without further objects.
            Fill(comboDashStyle, typeof(DashStyle), DashStyle.Custom);
            Fill(comboDashCap, typeof(DashCap));
            Fill(comboStartCap, typeof(LineCap), LineCap.Custom, LineCap.AnchorMask);
            Fill(comboEndCap, typeof(LineCap), LineCap.Custom, LineCap.AnchorMask);
            numericWidth.ValueChanged += new EventHandler(Setup_Changed);
            // SelfColorList attaches its own handler in its Load, so this one runs after it and reads the new colour.
            colorList.Load += delegate
            {
                colorList.comboBox1.SelectedIndexChanged += new EventHandler(Setup_Changed);
                UpdateResult();
            };
            // Builds the Tag right away, so readers can cast it even before the colour list loads.
            UpdateResult();
        }

        /// <summary>
        /// Adds every value of the enum except those in leftOut, which Array.IndexOf finds by value
        /// equality of the boxed enums.
        /// </summary>
        void Fill(ComboBox box, Type enumType, params object[] leftOut)
        {
            foreach (object value in Enum.GetValues(enumType))
            {
                if (Array.IndexOf(leftOut, value) < 0)
                {
                    box.Items.Add(value);
                }
            }
            // The first item is selected before the handler is attached, because UpdateResult
            // casts every combo's SelectedItem and an unselected combo would make that cast fail.
            box.SelectedIndex = 0;
            box.SelectedIndexChanged += new EventHandler(Setup_Changed);
        }

        void Setup_Changed(object sender, EventArgs e)
        {
            UpdateResult();
        }

        void UpdateResult()
        {
            // The width is cut to an int within the 1 to 20 range of the spin box.
            this.Tag = new BorderControlResultInfo((int)(DashStyle)comboDashStyle.SelectedItem, (int)numericWidth.Value,
                (int)(DashCap)comboDashCap.SelectedItem, colorList.X_SelectedColor,
                (int)(LineCap)comboStartCap.SelectedItem, (int)(LineCap)comboEndCap.SelectedItem);
            panelPreview.Invalidate();
        }

        void panelPreview_Paint(object sender, PaintEventArgs e)
        {
            BorderControlResultInfo info = (BorderControlResultInfo)this.Tag;
            using (Pen pen = new Pen(info.X_BorderColor, info.X_Width))
            {
                pen.DashStyle = (DashStyle)info.X_DashStyle;
                pen.DashCap = (DashCap)info.X_DashCap;
                pen.StartCap = (LineCap)info.X_StartLineCap;
                pen.EndCap = (LineCap)info.X_EndLineCap;
                // For the 190 by 42 panel this draws from (20, 21) to (170, 21).
                int y = panelPreview.Height / 2;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawLine(pen, 20, y, panelPreview.Width - 20, y);
            }
        }

        private void InitializeComponent()
        {
            this.comboDashStyle = new ComboBox();
            this.numericWidth = new NumericUpDown();
            this.comboDashCap = new ComboBox();
            this.colorList = new SelfColorList();
            this.comboStartCap = new ComboBox();
            this.comboEndCap = new ComboBox();
            this.panelPreview = new Panel();
            this.SuspendLayout();
            // 
            // one row for each input, with its label
            // 
            string[] labels = { "Dash style", "Width", "Dash cap", "Colour", "Start cap", "End cap" };
            Control[] inputs = { comboDashStyle, numericWidth, comboDashCap, colorList, comboStartCap, comboEndCap };
            for (int i = 0; i < inputs.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], Location = new Point(0, 26 * i + 3), Size = new Size(66, 17) });
                inputs[i].Location = new Point(70, 26 * i);
                inputs[i].Size = new Size(120, 21);
                inputs[i].TabIndex = i;
                this.Controls.Add(inputs[i]);
                if (inputs[i] is ComboBox box)
                {
                    box.DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            this.comboDashStyle.Name = "comboDashStyle";
            this.numericWidth.Name = "numericWidth";
            this.numericWidth.Minimum = 1;
            this.numericWidth.Maximum = 20;
            this.comboDashCap.Name = "comboDashCap";
            this.colorList.Name = "colorList";
            this.comboStartCap.Name = "comboStartCap";
            this.comboEndCap.Name = "comboEndCap";
            // 
            // panelPreview
            // 
            this.panelPreview.BackColor = Color.White;
            this.panelPreview.BorderStyle = BorderStyle.FixedSingle;
            this.panelPreview.Location = new Point(0, 158);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new Size(190, 42);
            this.panelPreview.Paint += new PaintEventHandler(this.panelPreview_Paint);
            this.Controls.Add(this.panelPreview);
            // 
            // BorderControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "BorderControl";
            this.Size = new Size(190, 200);
            this.ResumeLayout(false);
        }
    }
}
