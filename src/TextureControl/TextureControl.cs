namespace CustomControl.TextureControl {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// TextureControl shows a preview of each image of its current source and the wrap modes to pick from.
    /// Its Tag holds a TextureBrush of the picked image with the picked wrap mode, or null while there is no image.
    /// </summary>
    public class TextureControl : UserControl {

        /// <summary>
        /// The sources of the images that the control shows.
        /// </summary>
        public enum CurrentImageType {
            /// <summary>The image files named in Current_ImageLinkList.</summary>
            ImageFileLink,
            /// <summary>The images in Current_ImageList.</summary>
            ImageList
        }

        private IContainer components;
        private ListView listView1;
        private ImageList imageList1;
        private ComboBox comboWrapMode;
        private Button butReLoad;

        private CurrentImageType m_UseImageType;
        private List<string> m_ImageLinkList;
        private List<Image> m_ImageList;
        private List<Image> m_Images = new List<Image>();
        private int m_ImagePreviewSize = 64;
        private int m_SelectedImageItem;
        private int m_SelectedWrapMode;

        /// <summary>
        /// Occurs when the user presses the reload button.
        /// </summary>
        public event EventHandler ReLoad;

        /// <summary>
        /// Gets or sets which source the control shows.
        /// </summary>
        /// <value>The source of the images.</value>
        public CurrentImageType Current_UseImageType {
            get { return m_UseImageType; }
            set { m_UseImageType = value; ShowImages(); }
        }

        /// <summary>
        /// Gets or sets the image files shown in ImageFileLink mode.
        /// </summary>
        /// <value>The paths of the image files.</value>
        public List<string> Current_ImageLinkList {
            get { return m_ImageLinkList; }
            set { m_ImageLinkList = value; ShowImages(); }
        }

        /// <summary>
        /// Gets or sets the images shown in ImageList mode.
        /// </summary>
        /// <value>The images.</value>
        public List<Image> Current_ImageList {
            get { return m_ImageList; }
            set { m_ImageList = value; ShowImages(); }
        }

        /// <summary>
        /// Gets or sets the side in pixels of each image's preview.
        /// </summary>
        /// <value>The preview size.</value>
        public int Current_ImagePreviewSize {
            get { return m_ImagePreviewSize; }
            set { m_ImagePreviewSize = value; ShowImages(); }
        }

        /// <summary>
        /// Gets or sets the index of the picked image.
        /// </summary>
        /// <value>The index of the picked image.</value>
        public int Current_SelectedImageItem {
            get { return m_SelectedImageItem; }
            set { m_SelectedImageItem = value; ShowSelection(); }
        }

        /// <summary>
        /// Gets or sets the picked System.Drawing.Drawing2D.WrapMode value.
        /// </summary>
        /// <value>The picked wrap mode.</value>
        public int Current_SelectedWrapMode {
            get { return m_SelectedWrapMode; }
            set { m_SelectedWrapMode = value; ShowSelection(); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextureControl"/> class.
        /// </summary>
        public TextureControl() {
            InitializeComponent();
            foreach (WrapMode mode in Enum.GetValues(typeof(WrapMode))) {
                comboWrapMode.Items.Add(mode);
            }
            ShowSelection();
        }

        private void ShowImages() {
            if (m_UseImageType == CurrentImageType.ImageList) {
                m_Images = m_ImageList ?? new List<Image>();
            } else {
                m_Images = m_ImageLinkList == null ? new List<Image>() : m_ImageLinkList.ConvertAll(link => Image.FromFile(link));
            }
            listView1.Items.Clear();
            imageList1.Images.Clear();
            imageList1.ImageSize = new Size(m_ImagePreviewSize, m_ImagePreviewSize);
            for (int i = 0; i < m_Images.Count; i++) {
                imageList1.Images.Add(m_Images[i]);
                string text = m_UseImageType == CurrentImageType.ImageList ? (i + 1).ToString() : Path.GetFileName(m_ImageLinkList[i]);
                listView1.Items.Add(text, i);
            }
            ShowSelection();
        }

        private void ShowSelection() {
            if (m_SelectedImageItem >= 0 && m_SelectedImageItem < listView1.Items.Count) {
                listView1.Items[m_SelectedImageItem].Selected = true;
            }
            // The items are the WrapMode values in order, so an index is the value itself.
            comboWrapMode.SelectedIndex = m_SelectedWrapMode;
            UpdateTag();
        }

        private void UpdateTag() {
            bool hasImage = m_SelectedImageItem >= 0 && m_SelectedImageItem < m_Images.Count;
            this.Tag = hasImage ? new TextureBrush(m_Images[m_SelectedImageItem], (WrapMode)m_SelectedWrapMode) : null;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e) {
            if (listView1.SelectedIndices.Count > 0) {
                m_SelectedImageItem = listView1.SelectedIndices[0];
                UpdateTag();
            }
        }

        private void comboWrapMode_SelectedIndexChanged(object sender, EventArgs e) {
            m_SelectedWrapMode = comboWrapMode.SelectedIndex;
            UpdateTag();
        }

        private void butReLoad_Click(object sender, EventArgs e) {
            ReLoad?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            this.listView1 = new ListView();
            this.imageList1 = new ImageList(this.components);
            this.comboWrapMode = new ComboBox();
            this.butReLoad = new Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(160, 95);
            this.listView1.TabIndex = 0;
            this.listView1.View = View.LargeIcon;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            // 
            // comboWrapMode
            // 
            this.comboWrapMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboWrapMode.Location = new Point(0, 99);
            this.comboWrapMode.Name = "comboWrapMode";
            this.comboWrapMode.Size = new Size(160, 21);
            this.comboWrapMode.TabIndex = 1;
            this.comboWrapMode.SelectedIndexChanged += new EventHandler(this.comboWrapMode_SelectedIndexChanged);
            // 
            // butReLoad
            // 
            this.butReLoad.Location = new Point(0, 122);
            this.butReLoad.Name = "butReLoad";
            this.butReLoad.Size = new Size(160, 23);
            this.butReLoad.TabIndex = 2;
            this.butReLoad.Text = "&ReLoad";
            this.butReLoad.UseVisualStyleBackColor = true;
            this.butReLoad.Click += new EventHandler(this.butReLoad_Click);
            // 
            // TextureControl
            // 
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.comboWrapMode);
            this.Controls.Add(this.butReLoad);
            this.Name = "TextureControl";
            this.Size = new Size(160, 145);
            this.ResumeLayout(false);
        }
    }
}
