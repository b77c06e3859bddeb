/*
 * A user control that wraps a docked combo box listing named colors and keeps the chosen one as a
 * Color value. On Load it gathers the names by reflecting over the Color type's static properties
 * and fills the box. It then switches the box to owner drawing and selects the fifth entry. Each
 * item is painted as a color swatch followed by its name. Changing the selection turns the shown
 * text back into a Color through Color.FromName, which X_SelectedColor exposes; the value is Black
 * until a selection happens.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace CustomControl.NewTALTAVIOControl
{
    public class SelfColorList : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public ComboBox comboBox1;

        /// <summary>
        /// Names are added to comboBox1 in this same order, so an item's index also indexes this
        /// list, and the draw handler relies on that match.
        /// </summary>
        List<string> result = new List<string>();
        Color _selectedColor = Color.Black;
        public Color X_SelectedColor
        {
            get
            {
                return _selectedColor;
            }
            set
            {
                _selectedColor = value;
            }
        }
        public SelfColorList()
        {
            InitializeComponent();
            this.Load += new EventHandler(SelfColorList_Load);
        }
        void SelfColorList_Load(object sender, EventArgs e)
        {
            result = GetSystemColorNameList();
            comboBox1.DrawItem += new DrawItemEventHandler(comboBox1_DrawItem);
            comboBox1.DrawMode = DrawMode.OwnerDrawVariable;
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            foreach (string item in result)
            {
                comboBox1.Items.Add(item);
            }
            // Setting the index raises SelectedIndexChanged, so _selectedColor is taken from the
            // fifth name instead of staying Black; at least five names must be present.
            comboBox1.SelectedIndex = 4;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(comboBox1.Text))
            {
                try
                {
                    // Text holds the selected item's name, which Color.FromName resolves as a
                    // named color.
                    _selectedColor = Color.FromName(comboBox1.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                                
            }
        }

        void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // The swatch is 20 pixels wide, shifted up one pixel and two pixels shorter than the
            // item bounds.
            Rectangle rect_icon = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y - 1), new Size(20, e.Bounds.Height - 2));
            // Text starts 2 pixels right of the swatch; with Bounds X=0 and Width=160 it starts at
            // x=22 and is 160-0-20-2=138 wide.
            Rectangle rect_text = new Rectangle(new Point(e.Bounds.X + rect_icon.Width+2, e.Bounds.Y), new Size(e.Bounds.Width - e.Bounds.X-rect_icon.Width -2, e.Bounds.Height));
            using (GraphicsPath gpath = new GraphicsPath())
            {
                gpath.AddRectangle(rect_icon);
                using (Brush brush = new SolidBrush(Color.FromName(result[e.Index])))
                {
                    e.Graphics.FillPath(brush, gpath);
                }
            }

            using (Brush brush_text = new SolidBrush(Color.Black))
            {
                e.Graphics.DrawString((string)cb.Items[e.Index], e.Font, brush_text, rect_text, StringFormat.GenericDefault);
            }
        }

        //using Reflection to get all color which is public
        public static  List<string> GetSystemColorNameList()
        {
            Assembly ass=null;
            try
            {
                ass = Assembly.Load("System.Drawing,Version=2.0.0.0,Culture=Neutral,PublicKeyToken=b03f5f7f11d50a3a");
            }
            catch (FileLoadException ex)
            {
                throw ex;
            }
            Type[] types = ass.GetTypes();
            Type colorType = null;
            Trace.WriteLine("Types count is "+types.Length);
            foreach (Type type in types)
            {                
                // The first public, sealed type named Color is used; if none matches, the method
                // returns null.
                if (type.IsSealed && type.IsPublic && type.IsAnsiClass && type.Name.Equals("Color"))
                {
                    colorType = type;
                    break;
                }
            }
            if (colorType == null)
            {
                return null;
            }
            PropertyInfo[] ps = colorType.GetProperties();
            List<string> color=new List<string>();
            foreach (PropertyInfo item in ps)
            {
                //添加Color所有属性并且是public static 的属性。
                if (item.PropertyType.IsValueType && item.PropertyType.IsPublic && item.GetGetMethod().IsStatic &&!item.Name.Contains("From"))
                {
                    color.Add(item.Name);
                }
            }
            return color;
            
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing is true, that is, on an
            // explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.Dock = DockStyle.Fill;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(160, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // SelfColorList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboBox1);
            this.Name = "SelfColorList";
            this.Size = new Size(160, 20);
            this.ResumeLayout(false);
        }
    }
}
