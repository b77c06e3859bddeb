namespace CustomControl.TextureControl {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for TextureControlForm.
    /// </summary>
    public class TextureControlForm : Form {

        private IContainer components;
        private Button butCancel;
        private Button butOk;
        private List<string> m_ImageSources;
        private TextureControl textureControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextureControlForm));
            this.butCancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.textureControl1 = new CustomControl.TextureControl.TextureControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(167, 30);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 4;
            this.butCancel.Text = "&Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(167, 2);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 23);
            this.butOk.TabIndex = 3;
            this.butOk.Text = "&Ok";
            this.butOk.UseVisualStyleBackColor = true;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // textureControl1
            // 
            this.textureControl1.Current_ImageLinkList = null;
            this.textureControl1.Current_ImageList = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("textureControl1.Current_ImageList")));
            this.textureControl1.Current_ImagePreviewSize = 64;
            this.textureControl1.Current_SelectedImageItem = 0;
            this.textureControl1.Current_SelectedWrapMode = 0;
            this.textureControl1.Current_UseImageType = CustomControl.TextureControl.TextureControl.CurrentImageType.ImageFileLink;
            this.textureControl1.Location = new System.Drawing.Point(1, 2);
            this.textureControl1.Name = "textureControl1";
            this.textureControl1.Size = new System.Drawing.Size(160, 145);
            this.textureControl1.TabIndex = 0;
            this.textureControl1.ReLoad += new System.EventHandler(this.textureControl1_ReLoad);
            // 
            // TextureControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 146);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.textureControl1);
            this.Name = "TextureControlForm";
            this.Text = "TextureControlForm";
            this.Load += new System.EventHandler(this.TextureControlForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TextureControlForm"/> class.
        /// </summary>
        /// <param name="ImageSources">The image sources.</param>
        public TextureControlForm(List<string> ImageSources) {
            InitializeComponent();
            m_ImageSources = ImageSources;
        }

        /// <summary>
        /// Handles the Click event of the butOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void butOk_Click(object sender, System.EventArgs e) {
            this.Tag = this.textureControl1.Tag;
            DialogResult = DialogResult.OK;
            this.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the butCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void butCancel_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.No;
            this.Dispose();
        }

        /// <summary>
        /// Handles the Load event of the TextureControlForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TextureControlForm_Load(object sender, System.EventArgs e) {
            this.textureControl1_ReLoad(null, null);
        }

        /// <summary>
        /// Handles the ReLoad event of the textureControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textureControl1_ReLoad(object sender, System.EventArgs e) {
            this.textureControl1.Current_UseImageType = TextureControl.CurrentImageType.ImageFileLink;
            this.textureControl1.Current_ImageLinkList = m_ImageSources;
        }
    }
}
