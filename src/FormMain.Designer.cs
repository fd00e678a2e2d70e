namespace GTRozszerzenie
{
    partial class formMain : System.Windows.Forms.Form
    {
        // Crystal Reports Automation Server object
        private CRAXDRT.Application _application;

        // Report
        private CRAXDRT.Report _report;

        // HeaderSection
        private CRAXDRT.Section _section;

        // ##### Components #####

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel linkLabelFirma;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnWzorzecPlik;
        private System.Windows.Forms.TextBox textBoxWzorzecPlik;
        private System.Windows.Forms.Label labelWzorzecPlik;
        private System.Windows.Forms.TextBox textBoxNaglowekWysokoscAkt;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.NumericUpDown numericUpDownNaglowekWysokoscNowa;
        private System.Windows.Forms.Button btnZamknij;
        private System.Windows.Forms.GroupBox groupBoxWzorzec;
        private System.Windows.Forms.GroupBox groupBoxNaglowekWysokosc;
        private System.Windows.Forms.TextBox textBoxNaglowekWysokoscMin;
        private System.Windows.Forms.Button btnZapiszJako;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.LinkLabel linkLabelWysokoscNowa;
        private System.Windows.Forms.ContextMenuStrip contextMenuNaglowekWysokosc;
        private System.Windows.Forms.ToolStripMenuItem menuItemNaglowekWysokoscAktualna;
        private System.Windows.Forms.ToolStripMenuItem menuItemNaglowekWysokoscMinimalna;
        private System.Windows.Forms.Label labelNaglowekWysokoscMinimalna;
        private System.Windows.Forms.Label labelNaglowekWysokoscAktualna;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta Windows Forms

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.linkLabelFirma = new System.Windows.Forms.LinkLabel();
            this.btnWzorzecPlik = new System.Windows.Forms.Button();
            this.textBoxWzorzecPlik = new System.Windows.Forms.TextBox();
            this.labelWzorzecPlik = new System.Windows.Forms.Label();
            this.textBoxNaglowekWysokoscAkt = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.numericUpDownNaglowekWysokoscNowa = new System.Windows.Forms.NumericUpDown();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.groupBoxWzorzec = new System.Windows.Forms.GroupBox();
            this.groupBoxNaglowekWysokosc = new System.Windows.Forms.GroupBox();
            this.labelNaglowekWysokoscAktualna = new System.Windows.Forms.Label();
            this.labelNaglowekWysokoscMinimalna = new System.Windows.Forms.Label();
            this.linkLabelWysokoscNowa = new System.Windows.Forms.LinkLabel();
            this.textBoxNaglowekWysokoscMin = new System.Windows.Forms.TextBox();
            this.btnZapiszJako = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuNaglowekWysokosc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemNaglowekWysokoscMinimalna = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemNaglowekWysokoscAktualna = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNaglowekWysokoscNowa)).BeginInit();
            this.groupBoxWzorzec.SuspendLayout();
            this.groupBoxNaglowekWysokosc.SuspendLayout();
            this.contextMenuNaglowekWysokosc.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "1344108295_document-save.png");
            // 
            // linkLabelFirma
            // 
            this.linkLabelFirma.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelFirma.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabelFirma.LinkColor = System.Drawing.Color.Black;
            this.linkLabelFirma.Location = new System.Drawing.Point(116, 102);
            this.linkLabelFirma.Name = "linkLabelFirma";
            this.linkLabelFirma.Size = new System.Drawing.Size(232, 16);
            this.linkLabelFirma.TabIndex = 3;
            this.linkLabelFirma.TabStop = true;
            this.linkLabelFirma.Text = "www.MivoFen.example";
            this.linkLabelFirma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelFirma.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFirma_LinkClicked);
            // 
            // btnWzorzecPlik
            // 
            this.btnWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWzorzecPlik.Location = new System.Drawing.Point(424, 14);
            this.btnWzorzecPlik.Name = "btnWzorzecPlik";
            this.btnWzorzecPlik.Size = new System.Drawing.Size(24, 24);
            this.btnWzorzecPlik.TabIndex = 2;
            this.btnWzorzecPlik.Text = "...";
            this.btnWzorzecPlik.UseVisualStyleBackColor = true;
            this.btnWzorzecPlik.Click += new System.EventHandler(this.btnWzorzecPlik_Click);
            // 
            // textBoxWzorzecPlik
            // 
            this.textBoxWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWzorzecPlik.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWzorzecPlik.Location = new System.Drawing.Point(52, 16);
            this.textBoxWzorzecPlik.Name = "textBoxWzorzecPlik";
            this.textBoxWzorzecPlik.ReadOnly = true;
            this.textBoxWzorzecPlik.Size = new System.Drawing.Size(368, 20);
            this.textBoxWzorzecPlik.TabIndex = 1;
            // 
            // labelWzorzecPlik
            // 
            this.labelWzorzecPlik.AutoSize = true;
            this.labelWzorzecPlik.Location = new System.Drawing.Point(8, 20);
            this.labelWzorzecPlik.Name = "labelWzorzecPlik";
            this.labelWzorzecPlik.Size = new System.Drawing.Size(27, 13);
            this.labelWzorzecPlik.TabIndex = 0;
            this.labelWzorzecPlik.Text = "Plik:";
            // 
            // textBoxNaglowekWysokoscAkt
            // 
            this.textBoxNaglowekWysokoscAkt.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNaglowekWysokoscAkt.Location = new System.Drawing.Point(244, 16);
            this.textBoxNaglowekWysokoscAkt.Name = "textBoxNaglowekWysokoscAkt";
            this.textBoxNaglowekWysokoscAkt.ReadOnly = true;
            this.textBoxNaglowekWysokoscAkt.Size = new System.Drawing.Size(52, 20);
            this.textBoxNaglowekWysokoscAkt.TabIndex = 3;
            this.textBoxNaglowekWysokoscAkt.Text = "0,00";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Pliki raportów|*.rpt|Wszystkie pliki|*.*";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // numericUpDownNaglowekWysokoscNowa
            // 
            this.numericUpDownNaglowekWysokoscNowa.DecimalPlaces = 2;
            this.numericUpDownNaglowekWysokoscNowa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownNaglowekWysokoscNowa.Location = new System.Drawing.Point(396, 16);
            this.numericUpDownNaglowekWysokoscNowa.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownNaglowekWysokoscNowa.Name = "numericUpDownNaglowekWysokoscNowa";
            this.numericUpDownNaglowekWysokoscNowa.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownNaglowekWysokoscNowa.TabIndex = 5;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.Location = new System.Drawing.Point(352, 98);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(108, 24);
            this.btnZamknij.TabIndex = 4;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // groupBoxWzorzec
            // 
            this.groupBoxWzorzec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWzorzec.Controls.Add(this.labelWzorzecPlik);
            this.groupBoxWzorzec.Controls.Add(this.textBoxWzorzecPlik);
            this.groupBoxWzorzec.Controls.Add(this.btnWzorzecPlik);
            this.groupBoxWzorzec.Location = new System.Drawing.Point(4, 4);
            this.groupBoxWzorzec.Name = "groupBoxWzorzec";
            this.groupBoxWzorzec.Size = new System.Drawing.Size(456, 44);
            this.groupBoxWzorzec.TabIndex = 0;
            this.groupBoxWzorzec.TabStop = false;
            this.groupBoxWzorzec.Text = " Wzorzec wydruku ";
            // 
            // groupBoxNaglowekWysokosc
            // 
            this.groupBoxNaglowekWysokosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNaglowekWysokosc.Controls.Add(this.labelNaglowekWysokoscAktualna);
            this.groupBoxNaglowekWysokosc.Controls.Add(this.labelNaglowekWysokoscMinimalna);
            this.groupBoxNaglowekWysokosc.Controls.Add(this.linkLabelWysokoscNowa);
            this.groupBoxNaglowekWysokosc.Controls.Add(this.textBoxNaglowekWysokoscMin);
            this.groupBoxNaglowekWysokosc.Controls.Add(this.textBoxNaglowekWysokoscAkt);
            this.groupBoxNaglowekWysokosc.Controls.Add(this.numericUpDownNaglowekWysokoscNowa);
            this.groupBoxNaglowekWysokosc.Enabled = false;
            this.groupBoxNaglowekWysokosc.Location = new System.Drawing.Point(4, 48);
            this.groupBoxNaglowekWysokosc.Name = "groupBoxNaglowekWysokosc";
            this.groupBoxNaglowekWysokosc.Size = new System.Drawing.Size(456, 44);
            this.groupBoxNaglowekWysokosc.TabIndex = 1;
            this.groupBoxNaglowekWysokosc.TabStop = false;
            this.groupBoxNaglowekWysokosc.Text = " Wysokość nagłówka (w cm) ";
            // 
            // labelNaglowekWysokoscAktualna
            // 
            this.labelNaglowekWysokoscAktualna.AutoSize = true;
            this.labelNaglowekWysokoscAktualna.Location = new System.Drawing.Point(176, 20);
            this.labelNaglowekWysokoscAktualna.Name = "labelNaglowekWysokoscAktualna";
            this.labelNaglowekWysokoscAktualna.Size = new System.Drawing.Size(52, 13);
            this.labelNaglowekWysokoscAktualna.TabIndex = 2;
            this.labelNaglowekWysokoscAktualna.Text = "Aktualna:";
            // 
            // labelNaglowekWysokoscMinimalna
            // 
            this.labelNaglowekWysokoscMinimalna.AutoSize = true;
            this.labelNaglowekWysokoscMinimalna.Location = new System.Drawing.Point(8, 20);
            this.labelNaglowekWysokoscMinimalna.Name = "labelNaglowekWysokoscMinimalna";
            this.labelNaglowekWysokoscMinimalna.Size = new System.Drawing.Size(57, 13);
            this.labelNaglowekWysokoscMinimalna.TabIndex = 0;
            this.labelNaglowekWysokoscMinimalna.Text = "Minimalna:";
            // 
            // linkLabelWysokoscNowa
            // 
            this.linkLabelWysokoscNowa.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelWysokoscNowa.AutoSize = true;
            this.linkLabelWysokoscNowa.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabelWysokoscNowa.LinkColor = System.Drawing.Color.Black;
            this.linkLabelWysokoscNowa.Location = new System.Drawing.Point(340, 20);
            this.linkLabelWysokoscNowa.Name = "linkLabelWysokoscNowa";
            this.linkLabelWysokoscNowa.Size = new System.Drawing.Size(38, 13);
            this.linkLabelWysokoscNowa.TabIndex = 4;
            this.linkLabelWysokoscNowa.TabStop = true;
            this.linkLabelWysokoscNowa.Text = "Nowa:";
            this.linkLabelWysokoscNowa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelWysokoscNowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWysokoscNowa_LinkClicked);
            // 
            // textBoxNaglowekWysokoscMin
            // 
            this.textBoxNaglowekWysokoscMin.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNaglowekWysokoscMin.Location = new System.Drawing.Point(84, 16);
            this.textBoxNaglowekWysokoscMin.Name = "textBoxNaglowekWysokoscMin";
            this.textBoxNaglowekWysokoscMin.ReadOnly = true;
            this.textBoxNaglowekWysokoscMin.Size = new System.Drawing.Size(52, 20);
            this.textBoxNaglowekWysokoscMin.TabIndex = 1;
            this.textBoxNaglowekWysokoscMin.Text = "0,00";
            // 
            // btnZapiszJako
            // 
            this.btnZapiszJako.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZapiszJako.Enabled = false;
            this.btnZapiszJako.Location = new System.Drawing.Point(4, 98);
            this.btnZapiszJako.Name = "btnZapiszJako";
            this.btnZapiszJako.Size = new System.Drawing.Size(108, 24);
            this.btnZapiszJako.TabIndex = 2;
            this.btnZapiszJako.Text = "Zapisz jako...";
            this.btnZapiszJako.Click += new System.EventHandler(this.btnZapiszJako_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Pliki raportów|*.rpt";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // contextMenuNaglowekWysokosc
            // 
            this.contextMenuNaglowekWysokosc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNaglowekWysokoscMinimalna,
            this.menuItemNaglowekWysokoscAktualna});
            this.contextMenuNaglowekWysokosc.Name = "contextMenuNaglowekWysokosc";
            this.contextMenuNaglowekWysokosc.Size = new System.Drawing.Size(132, 48);
            // 
            // menuItemNaglowekWysokoscMinimalna
            // 
            this.menuItemNaglowekWysokoscMinimalna.Name = "menuItemNaglowekWysokoscMinimalna";
            this.menuItemNaglowekWysokoscMinimalna.Size = new System.Drawing.Size(152, 22);
            this.menuItemNaglowekWysokoscMinimalna.Text = "Minimalna";
            this.menuItemNaglowekWysokoscMinimalna.Click += new System.EventHandler(this.menuItemNaglowekWysokoscMinimalna_Click);
            // 
            // menuItemNaglowekWysokoscAktualna
            // 
            this.menuItemNaglowekWysokoscAktualna.Name = "menuItemNaglowekWysokoscAktualna";
            this.menuItemNaglowekWysokoscAktualna.Size = new System.Drawing.Size(152, 22);
            this.menuItemNaglowekWysokoscAktualna.Text = "Aktualna";
            this.menuItemNaglowekWysokoscAktualna.Click += new System.EventHandler(this.menuItemNaglowekWysokoscAktualna_Click);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 126);
            this.Controls.Add(this.groupBoxWzorzec);
            this.Controls.Add(this.groupBoxNaglowekWysokosc);
            this.Controls.Add(this.btnZapiszJako);
            this.Controls.Add(this.linkLabelFirma);
            this.Controls.Add(this.btnZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zmiana wysokości nagłówka dla InsERT GT";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNaglowekWysokoscNowa)).EndInit();
            this.groupBoxWzorzec.ResumeLayout(false);
            this.groupBoxWzorzec.PerformLayout();
            this.groupBoxNaglowekWysokosc.ResumeLayout(false);
            this.groupBoxNaglowekWysokosc.PerformLayout();
            this.contextMenuNaglowekWysokosc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
