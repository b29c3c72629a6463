/*
 * Modal picture picker working on the Bilder subfolder of the data path given to the constructor.
 * Each time the form is shown, and after each import, the picture files there are reloaded as
 * square thumbnails in a list view. Toolbar buttons copy new files in or delete the selected one.
 * Choosing Okay or double-clicking stores the selected file name, not its path, in imageName,
 * which the caller reads once the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;



namespace Wochenplangestalter
{
    public class form_bildauswahl : Form
    {
        /// <summary>
        /// Holds a bare file name relative to the Bilder folder; stays empty until a picture is
        /// chosen.
        /// </summary>
        public string imageName = "";
        private string picFolder = "";
        private string dataPath = "";
        private ListView dragSource = new ListView();
        public ProgrammEinstellungen settings = new ProgrammEinstellungen();

        /// <summary>
        /// dp is the data folder; pictures are read from and copied to dp + "/Bilder".
        /// </summary>
        public form_bildauswahl( ProgrammEinstellungen set, string dp)
        {
            InitializeComponent();
            settings = set;
            dataPath = dp;
        }

        private void but_newpath_Click(object sender, EventArgs e)
        {
            // Set at runtime, this filter replaces the one assigned in InitializeComponent.
            importPicDialog.Filter = "JPG Bilder|*.jpg;*.jpeg|PNG Bilder|*.png|TIFF Bilder|*.tif;*.tiff|Alle Bilder|*.jpg;*.jpeg;*.png;*.tif;*.tiff";
            if (this.importPicDialog.ShowDialog() == DialogResult.OK)
            {
                // copy files to new path
                string[] fileNames = this.importPicDialog.FileNames;
                foreach (string name in fileNames)
                {
                    // Files keep their names. A name that is already present shows an error and is
                    // not copied, while the remaining selected files are still handled.
                    string newPathString = dataPath + "/Bilder/" + Path.GetFileName(name);

                    if (!File.Exists(newPathString))
                        File.Copy(name, newPathString);
                    else
                        MessageBox.Show("Eine Datei mit diesem Namen existiert bereits!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // update the view
                updatePicView();
            }
        }

        /// <summary>
        /// Scales the image to fit the image list's square size, keeping its aspect ratio, and
        /// centres it on white. For a 200×100 image and size 80: ratio 2, width 80, height 40,
        /// offsetY 20. A 100×200 image gives width 40 and offsetX 20. The caller owns and disposes
        /// the bitmap.
        /// </summary>
        public Bitmap getThumb(Image image)
        {
            int thumbSize = imagelist_pics.ImageSize.Width;
            int targetHeight = 0;
            int targetWidth = 0;
            int offsetX = 0;
            int offsetY = 0;

            int ogW = image.Width;
            int ogH = image.Height;
            double ogRatio = (double)ogW / ogH;

            if (image.Width >= image.Height)
            {
                targetWidth = thumbSize;
                targetHeight = (int)(targetWidth / ogRatio);
            }
            else
            {
                targetHeight = thumbSize;
                targetWidth = (int)(targetHeight * ogRatio);
            }
            offsetX = (thumbSize - targetWidth) / 2;
            offsetY = (thumbSize - targetHeight) / 2;            

            // The white fill covers the bands left beside or above the scaled image.
            Bitmap bm = new Bitmap(thumbSize, thumbSize, PixelFormat.Format24bppRgb);
            Graphics gbm = Graphics.FromImage(bm);
            gbm.Clear(Color.White);
            gbm.InterpolationMode = InterpolationMode.Bilinear;
            gbm.DrawImage(image, new Rectangle(offsetX, offsetY, targetWidth, targetHeight), new Rectangle(0, 0, ogW, ogH), GraphicsUnit.Pixel);
            gbm.Dispose();
            return bm;
        }

        /// <summary>
        /// Rebuilds the list view and the image list from scratch, creating the folder first if it
        /// is missing. Only files with accepted endings enter both lists, and ctr counts them so
        /// that each item's ImageIndex points at its own thumbnail.
        /// </summary>
        private void updatePicView()
        {
            string pathString = dataPath + "/Bilder";
            if (!Directory.Exists(pathString)) System.IO.Directory.CreateDirectory(pathString);

            List<string> picFiles = InputOutput.GetFileList(pathString, false);
            this.lv_pics.Items.Clear();
            this.imagelist_pics.Images.Clear();
            // Mono's image list copies added images only once its handle exists.
            IntPtr listHandle = this.imagelist_pics.Handle;
            int ctr = 0;
            foreach (string file in picFiles)
            {
                string filename = Path.GetFileName(file);
                // Extension check ignores case.
                string endung = filename.ToLower();
                // Endings are tested without the dot, so a name such as "xjpg" is accepted too.
                if (endung.EndsWith("jpg") || endung.EndsWith("tif") || endung.EndsWith("tiff")
                    || endung.EndsWith("jpeg") || endung.EndsWith("png"))
                {
                    // Mono maps no backslashes of the data path for Image.FromFile.
                    Image image = Image.FromFile(file.Replace('\\', '/'));

                    Bitmap thumb = getThumb(image);

                    imagelist_pics.Images.Add(thumb);
                    // Disposing the source image releases the hold Image.FromFile keeps on the
                    // file, which would otherwise block deleting it later.
                    image.Dispose();
                    thumb.Dispose();
                    ListViewItem item = new ListViewItem(filename);
                    item.ImageIndex = ctr;
                    lv_pics.Items.Add(item);
                    ctr++;
                }
            }
        }

        private void form_bildauswahl_Shown(object sender, EventArgs e)
        {
            updatePicView();
        }

        private void but_okay_Click(object sender, EventArgs e)
        {
            imageName = lv_pics.SelectedItems[0].Text;
        }

        /// <summary>
        /// Deletes the file and removes its item but leaves the image list alone, so the remaining
        /// items keep valid ImageIndex values; the thumbnails are rebuilt on the next
        /// updatePicView.
        /// </summary>
        private void but_loschen_Click(object sender, EventArgs e)
        {
            if (lv_pics.SelectedItems.Count > 0)
            {
                string pathString = dataPath + "/Bilder/" + lv_pics.SelectedItems[0].Text;
                File.Delete(pathString);

                lv_pics.Items.Remove(lv_pics.SelectedItems[0]);
            }
        }



        /// <summary>
        /// Okay and delete are enabled only while an item is selected; with MultiSelect off, at
        /// most one item can be selected.
        /// </summary>
        private void lv_pics_SelectedIndexChanged(object sender, EventArgs e)
        {
            but_okay.Enabled = lv_pics.SelectedItems.Count > 0;
            but_loschen.Enabled = lv_pics.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with OK, the same result as the Okay
        /// button.
        /// </summary>
        private void lv_pics_DoubleClick(object sender, EventArgs e)
        {
            imageName = lv_pics.SelectedItems[0].Text;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_bildauswahl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.but_newimage = new System.Windows.Forms.ToolStripButton();
            this.but_loschen = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lv_pics = new System.Windows.Forms.ListView();
            this.imagelist_pics = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.imagelist_icons = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialogPics = new System.Windows.Forms.FolderBrowserDialog();
            this.importPicDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_cancel = new System.Windows.Forms.Button();
            this.but_okay = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_newimage,
            this.but_loschen});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(10, 721);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1350, 42);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // but_newimage
            // 
            this.but_newimage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_newimage.Image = global::Wochenplangestalter.Properties.Resources.picture_add;
            this.but_newimage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_newimage.Name = "but_newimage";
            this.but_newimage.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.but_newimage.Size = new System.Drawing.Size(46, 36);
            this.but_newimage.Text = "Grafik importieren";
            this.but_newimage.Click += new System.EventHandler(this.but_newpath_Click);
            // 
            // but_loschen
            // 
            this.but_loschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.but_loschen.Enabled = false;
            this.but_loschen.Image = global::Wochenplangestalter.Properties.Resources.bin_empty;
            this.but_loschen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_loschen.Name = "but_loschen";
            this.but_loschen.Size = new System.Drawing.Size(46, 36);
            this.but_loschen.Text = "Grafik löschen";
            this.but_loschen.Click += new System.EventHandler(this.but_loschen_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lv_pics);
            this.panel1.Controls.Add(this.toolStrip4);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 10, 8, 10);
            this.panel1.Size = new System.Drawing.Size(1368, 773);
            this.panel1.TabIndex = 2;
            // 
            // lv_pics
            // 
            this.lv_pics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_pics.HideSelection = false;
            this.lv_pics.LargeImageList = this.imagelist_pics;
            this.lv_pics.Location = new System.Drawing.Point(10, 69);
            this.lv_pics.Margin = new System.Windows.Forms.Padding(6);
            this.lv_pics.MultiSelect = false;
            this.lv_pics.Name = "lv_pics";
            this.lv_pics.ShowItemToolTips = true;
            this.lv_pics.Size = new System.Drawing.Size(1350, 652);
            this.lv_pics.TabIndex = 0;
            this.lv_pics.TileSize = new System.Drawing.Size(10, 10);
            this.lv_pics.UseCompatibleStateImageBehavior = false;
            this.lv_pics.SelectedIndexChanged += new System.EventHandler(this.lv_pics_SelectedIndexChanged);
            this.lv_pics.DoubleClick += new System.EventHandler(this.lv_pics_DoubleClick);
            // 
            // imagelist_pics
            // 
            this.imagelist_pics.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagelist_pics.ImageSize = new System.Drawing.Size(80, 80);
            this.imagelist_pics.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStrip4
            // 
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2});
            this.toolStrip4.Location = new System.Drawing.Point(10, 10);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Padding = new System.Windows.Forms.Padding(0, 0, 2, 8);
            this.toolStrip4.Size = new System.Drawing.Size(1350, 59);
            this.toolStrip4.TabIndex = 1;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(470, 45);
            this.toolStripLabel2.Text = "Bitte wählen Sie eine Grafik aus:";
            // 
            // imagelist_icons
            // 
            this.imagelist_icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelist_icons.ImageStream")));
            this.imagelist_icons.TransparentColor = System.Drawing.Color.Transparent;
            this.imagelist_icons.Images.SetKeyName(0, "t.png");
            // 
            // folderBrowserDialogPics
            // 
            this.folderBrowserDialogPics.ShowNewFolderButton = false;
            // 
            // importPicDialog
            // 
            this.importPicDialog.DefaultExt = "JPG Bilder";
            this.importPicDialog.Filter = "Bitmap Image (.bmp)|*.bmp|Gif Image (.gif)|*.gif|JPEG Image (.jpeg)|*.jpeg|Png Im" +
    "age (.png)|*.png|Tiff Image (.tiff)|*.tiff|Wmf Image (.wmf)|*.wmf";
            this.importPicDialog.Multiselect = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_cancel);
            this.panel3.Controls.Add(this.but_okay);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 773);
            this.panel3.Margin = new System.Windows.Forms.Padding(6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1368, 115);
            this.panel3.TabIndex = 4;
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_cancel.Location = new System.Drawing.Point(1084, 15);
            this.button_cancel.Margin = new System.Windows.Forms.Padding(6);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(260, 77);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "Abbrechen";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // but_okay
            // 
            this.but_okay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but_okay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.but_okay.Enabled = false;
            this.but_okay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.but_okay.Location = new System.Drawing.Point(812, 15);
            this.but_okay.Margin = new System.Windows.Forms.Padding(6);
            this.but_okay.Name = "but_okay";
            this.but_okay.Size = new System.Drawing.Size(260, 77);
            this.but_okay.TabIndex = 0;
            this.but_okay.Text = "Okay";
            this.but_okay.UseVisualStyleBackColor = true;
            this.but_okay.Click += new System.EventHandler(this.but_okay_Click);
            // 
            // form_bildauswahl
            // 
            this.AcceptButton = this.but_okay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(1368, 888);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1174, 704);
            this.Name = "form_bildauswahl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grafik auswählen";
            this.Shown += new System.EventHandler(this.form_bildauswahl_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogPics;
        private System.Windows.Forms.ListView lv_pics;
        /// <summary>
        /// Its 80×80 ImageSize sets the thumbnail size that getThumb draws into.
        /// </summary>
        private System.Windows.Forms.ImageList imagelist_pics;
        private System.Windows.Forms.ImageList imagelist_icons;
        private System.Windows.Forms.OpenFileDialog importPicDialog;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.Panel panel3;
        private Button but_okay;
        private ToolStripButton but_newimage;
        private ToolStripButton but_loschen;
        private Button button_cancel;
    }
}
