/*
 * Draws a grid of cells, one for each distinct hatch style, filled with the fore and back colours
 * of two colour lists, and frames the selected cell. A click inside a cell changes the selected
 * index. That click and each colour change rebuild a PatternResult in the Tag from the style, both
 * colours and the cell's rectangle, then repaint the whole control. The styles and cells arrays
 * share their indexes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CustomControl.NewTALTAVIOControl;

namespace CustomControl.HatchStyleControl
{
    /// <summary>
    /// HatchStyleControl shows a cell for each hatch style in the chosen fore and back colours. Its Tag always holds
    /// the picked style as a PatternResult.
    /// </summary>
    public class HatchStyleControl : UserControl
    {
        private const int Columns = 10;
        private const int Step = 32;
        private const int GridTop = 30;

        private SelfColorList foreColorList;
        private SelfColorList backColorList;

        // Enum.GetValues repeats values through Min, Max and the aliases.
        HatchStyle[] styles = Enum.GetValues(typeof(HatchStyle)).Cast<HatchStyle>().Distinct().ToArray();
        Rectangle[] cells;
        int selected;

        /// <summary>
        /// Initializes a new instance of the <see cref="HatchStyleControl"/> class.
        /// </summary>
        public HatchStyleControl()
        {
            InitializeComponent();
            cells = new Rectangle[styles.Length];
            for (int i = 0; i < cells.Length; i++)
            {
                // Cells fill rows of ten, 32 px apart with a 4 px gap; index 23 sits in column 3,
                // row 2, at (96, 94, 28, 28).
                cells[i] = new Rectangle(i % Columns * Step, GridTop + i / Columns * Step, Step - 4, Step - 4);
            }
            WatchColor(foreColorList, "Black");
            WatchColor(backColorList, "White");
            UpdateResult();
        }

        void WatchColor(SelfColorList list, string startColor)
        {
            // SelfColorList attaches its own handler in its Load, so this one runs after it and reads the new colour.
            list.Load += delegate
            {
                list.comboBox1.SelectedIndexChanged += new EventHandler(Color_Changed);
                list.comboBox1.SelectedItem = startColor;
                // Called directly because a start colour that is already selected raises no change
                // event.
                UpdateResult();
            };
        }

        void Color_Changed(object sender, EventArgs e)
        {
            UpdateResult();
        }

        void UpdateResult()
        {
            this.Tag = new PatternResult((int)styles[selected], foreColorList.X_SelectedColor, backColorList.X_SelectedColor, cells[selected]);
            Invalidate();
        }

        void HatchStyleControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Gives -1 for a click in a gap between cells or above the grid, and the pick then
            // stays as it is.
            int index = Array.FindIndex(cells, cell => cell.Contains(e.Location));
            if (index >= 0)
            {
                selected = index;
                UpdateResult();
            }
        }

        void HatchStyleControl_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                using (HatchBrush brush = new HatchBrush(styles[i], foreColorList.X_SelectedColor, backColorList.X_SelectedColor))
                {
                    e.Graphics.FillRectangle(brush, cells[i]);
                }
                e.Graphics.DrawRectangle(Pens.Gray, cells[i]);
            }
            using (Pen frame = new Pen(SystemColors.Highlight, 2))
            {
                // Inflated by one pixel so the frame lies around the grey outline.
                e.Graphics.DrawRectangle(frame, Rectangle.Inflate(cells[selected], 1, 1));
            }
        }

        /// <summary>
        /// The height rounds the rows up: 53 styles give (53 + 9) / 10 = 6 rows, so 30 + 6 * 32 =
        /// 222 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.foreColorList = new SelfColorList();
            this.backColorList = new SelfColorList();
            this.SuspendLayout();
            // 
            // foreColorList
            // 
            this.foreColorList.Location = new Point(0, 0);
            this.foreColorList.Name = "foreColorList";
            this.foreColorList.Size = new Size(150, 21);
            this.foreColorList.TabIndex = 0;
            // 
            // backColorList
            // 
            this.backColorList.Location = new Point(160, 0);
            this.backColorList.Name = "backColorList";
            this.backColorList.Size = new Size(150, 21);
            this.backColorList.TabIndex = 1;
            // 
            // HatchStyleControl
            // 
            this.Controls.Add(this.foreColorList);
            this.Controls.Add(this.backColorList);
            this.DoubleBuffered = true;
            this.Name = "HatchStyleControl";
            this.Size = new Size(Columns * Step, GridTop + (styles.Length + Columns - 1) / Columns * Step);
            this.MouseClick += new MouseEventHandler(this.HatchStyleControl_MouseClick);
            this.Paint += new PaintEventHandler(this.HatchStyleControl_Paint);
            this.ResumeLayout(false);
        }
    }
}
