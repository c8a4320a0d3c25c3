namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.zdjęciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.załadujZdjęciaZFolderuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.załadujZdjęciaZFolderuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.załadujPlikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyczyśćListęToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczanieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odwróćZaznaczenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.pokażZdjęcieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńZdjęcieZListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmieńRozToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pokażToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczZdjęcieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczZdjęcieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńZListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zdjęciaToolStripMenuItem,
            this.zaznaczanieToolStripMenuItem,
            this.zmieńRozToolStripMenuItem,
            this.oProgramieToolStripMenuItem,
            this.pomocToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(781, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // zdjęciaToolStripMenuItem
            // 
            this.zdjęciaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.załadujZdjęciaZFolderuToolStripMenuItem,
            this.załadujZdjęciaZFolderuToolStripMenuItem1,
            this.załadujPlikiToolStripMenuItem,
            this.wyczyśćListęToolStripMenuItem});
            this.zdjęciaToolStripMenuItem.Name = "zdjęciaToolStripMenuItem";
            this.zdjęciaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.zdjęciaToolStripMenuItem.Text = "1. Zdjęcia";
            // 
            // załadujZdjęciaZFolderuToolStripMenuItem
            // 
            this.załadujZdjęciaZFolderuToolStripMenuItem.Name = "załadujZdjęciaZFolderuToolStripMenuItem";
            this.załadujZdjęciaZFolderuToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.załadujZdjęciaZFolderuToolStripMenuItem.Text = "Załaduj zdjęcia z folderu i podfolderów";
            this.załadujZdjęciaZFolderuToolStripMenuItem.Click += new System.EventHandler(this.załadujZFolderuToolStripMenuItem_Click);
            // 
            // załadujZdjęciaZFolderuToolStripMenuItem1
            // 
            this.załadujZdjęciaZFolderuToolStripMenuItem1.Name = "załadujZdjęciaZFolderuToolStripMenuItem1";
            this.załadujZdjęciaZFolderuToolStripMenuItem1.Size = new System.Drawing.Size(278, 22);
            this.załadujZdjęciaZFolderuToolStripMenuItem1.Text = "Załaduj zdjęcia z folderu";
            this.załadujZdjęciaZFolderuToolStripMenuItem1.Click += new System.EventHandler(this.załadujZdjęciaZFolderuToolStripMenuItem1_Click);
            // 
            // załadujPlikiToolStripMenuItem
            // 
            this.załadujPlikiToolStripMenuItem.Name = "załadujPlikiToolStripMenuItem";
            this.załadujPlikiToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.załadujPlikiToolStripMenuItem.Text = "Załaduj pliki";
            this.załadujPlikiToolStripMenuItem.Click += new System.EventHandler(this.załadujPlikiToolStripMenuItem_Click);
            // 
            // wyczyśćListęToolStripMenuItem
            // 
            this.wyczyśćListęToolStripMenuItem.Name = "wyczyśćListęToolStripMenuItem";
            this.wyczyśćListęToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.wyczyśćListęToolStripMenuItem.Text = "Wyczyść listę";
            this.wyczyśćListęToolStripMenuItem.Click += new System.EventHandler(this.wyczyśćListęToolStripMenuItem_Click);
            // 
            // zaznaczanieToolStripMenuItem
            // 
            this.zaznaczanieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zaznaczWszystkoToolStripMenuItem,
            this.odwróćZaznaczenieToolStripMenuItem,
            this.odznaczWszystkoToolStripMenuItem,
            this.toolStripMenuItem1,
            this.pokażZdjęcieToolStripMenuItem,
            this.usuńZdjęcieZListyToolStripMenuItem,
            this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem});
            this.zaznaczanieToolStripMenuItem.Name = "zaznaczanieToolStripMenuItem";
            this.zaznaczanieToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.zaznaczanieToolStripMenuItem.Text = "2. Zaznaczanie";
            // 
            // zaznaczWszystkoToolStripMenuItem
            // 
            this.zaznaczWszystkoToolStripMenuItem.Name = "zaznaczWszystkoToolStripMenuItem";
            this.zaznaczWszystkoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.zaznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.zaznaczWszystkoToolStripMenuItem.Text = "Zaznacz wszystko";
            this.zaznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkoToolStripMenuItem_Click);
            // 
            // odwróćZaznaczenieToolStripMenuItem
            // 
            this.odwróćZaznaczenieToolStripMenuItem.Name = "odwróćZaznaczenieToolStripMenuItem";
            this.odwróćZaznaczenieToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
            this.odwróćZaznaczenieToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.odwróćZaznaczenieToolStripMenuItem.Text = "Odwróć zaznaczenie";
            this.odwróćZaznaczenieToolStripMenuItem.Click += new System.EventHandler(this.odwróćZaznaczenieToolStripMenuItem_Click);
            // 
            // odznaczWszystkoToolStripMenuItem
            // 
            this.odznaczWszystkoToolStripMenuItem.Name = "odznaczWszystkoToolStripMenuItem";
            this.odznaczWszystkoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.odznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.odznaczWszystkoToolStripMenuItem.Text = "Odznacz wszystko";
            this.odznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(247, 6);
            // 
            // pokażZdjęcieToolStripMenuItem
            // 
            this.pokażZdjęcieToolStripMenuItem.Name = "pokażZdjęcieToolStripMenuItem";
            this.pokażZdjęcieToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.pokażZdjęcieToolStripMenuItem.Text = "Pokaż bieżące zdjęcie";
            this.pokażZdjęcieToolStripMenuItem.Click += new System.EventHandler(this.pokażToolStripMenuItem_Click);
            // 
            // usuńZdjęcieZListyToolStripMenuItem
            // 
            this.usuńZdjęcieZListyToolStripMenuItem.Name = "usuńZdjęcieZListyToolStripMenuItem";
            this.usuńZdjęcieZListyToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.usuńZdjęcieZListyToolStripMenuItem.Text = "Usuń bieżące zdjęcie z listy";
            this.usuńZdjęcieZListyToolStripMenuItem.Click += new System.EventHandler(this.usuńZListyToolStripMenuItem_Click);
            // 
            // usuńZaznaczoneZdjęciaZListyToolStripMenuItem
            // 
            this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem.Name = "usuńZaznaczoneZdjęciaZListyToolStripMenuItem";
            this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem.Text = "Usuń zaznaczone zdjęcia z listy";
            this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem.Click += new System.EventHandler(this.usuńZaznaczoneZdjęciaZListyToolStripMenuItem_Click);
            // 
            // zmieńRozToolStripMenuItem
            // 
            this.zmieńRozToolStripMenuItem.Name = "zmieńRozToolStripMenuItem";
            this.zmieńRozToolStripMenuItem.Size = new System.Drawing.Size(148, 20);
            this.zmieńRozToolStripMenuItem.Text = "3. Zmień rozmiar i zapisz";
            this.zmieńRozToolStripMenuItem.Click += new System.EventHandler(this.zmieńRozToolStripMenuItem_Click);
            // 
            // oProgramieToolStripMenuItem
            // 
            this.oProgramieToolStripMenuItem.Name = "oProgramieToolStripMenuItem";
            this.oProgramieToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.oProgramieToolStripMenuItem.Text = "O programie";
            this.oProgramieToolStripMenuItem.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.pomocToolStripMenuItem.Text = "Pomoc";
            this.pomocToolStripMenuItem.Click += new System.EventHandler(this.pomocToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(128, 128);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // listView1
            // 
            this.listView1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.listView1.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listView1.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(0, 24);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(781, 407);
            this.listView1.StateImageList = this.imageList2;
            this.listView1.TabIndex = 2;
            this.listView1.TileSize = new System.Drawing.Size(12, 12);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.Click += new System.EventHandler(this.listView1_Click_1);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "2.png");
            this.imageList2.Images.SetKeyName(1, "1.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pokażToolStripMenuItem,
            this.zaznaczZdjęcieToolStripMenuItem,
            this.odznaczZdjęcieToolStripMenuItem,
            this.usuńZListyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // pokażToolStripMenuItem
            // 
            this.pokażToolStripMenuItem.Name = "pokażToolStripMenuItem";
            this.pokażToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.pokażToolStripMenuItem.Text = "Pokaż zdjęcie";
            this.pokażToolStripMenuItem.Click += new System.EventHandler(this.pokażToolStripMenuItem_Click);
            // 
            // zaznaczZdjęcieToolStripMenuItem
            // 
            this.zaznaczZdjęcieToolStripMenuItem.Name = "zaznaczZdjęcieToolStripMenuItem";
            this.zaznaczZdjęcieToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zaznaczZdjęcieToolStripMenuItem.Text = "Zaznacz zdjęcie";
            this.zaznaczZdjęcieToolStripMenuItem.Click += new System.EventHandler(this.zaznaczZdjęcieToolStripMenuItem_Click);
            // 
            // odznaczZdjęcieToolStripMenuItem
            // 
            this.odznaczZdjęcieToolStripMenuItem.Name = "odznaczZdjęcieToolStripMenuItem";
            this.odznaczZdjęcieToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.odznaczZdjęcieToolStripMenuItem.Text = "Odznacz zdjęcie";
            this.odznaczZdjęcieToolStripMenuItem.Click += new System.EventHandler(this.odznaczZdjęcieToolStripMenuItem_Click);
            // 
            // usuńZListyToolStripMenuItem
            // 
            this.usuńZListyToolStripMenuItem.Name = "usuńZListyToolStripMenuItem";
            this.usuńZListyToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.usuńZListyToolStripMenuItem.Text = "Usuń z listy";
            this.usuńZListyToolStripMenuItem.Click += new System.EventHandler(this.usuńZListyToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 434);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(781, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 20);
            this.toolStripStatusLabel1.Text = "Ładuję ...";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel1.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusLabel2.Text = "Zdjęcia : 0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(31, 17);
            this.toolStripStatusLabel3.Text = "        ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(72, 17);
            this.toolStripStatusLabel4.Text = "Zaznaczone:";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel5.Text = "0";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPEG|*.jpg|wszystkie pliki|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(624, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(157, 24);
            this.panel1.TabIndex = 4;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 456);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edytorek Zdjęć v.1.3 - Optymalizacja rozmiaru zdjęć";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem zaznaczanieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWszystkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odwróćZaznaczenieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWszystkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmieńRozToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pokażToolStripMenuItem;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolStripMenuItem zdjęciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem załadujZdjęciaZFolderuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem załadujPlikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wyczyśćListęToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem zaznaczZdjęcieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczZdjęcieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńZListyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramieToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pokażZdjęcieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńZdjęcieZListyToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripMenuItem usuńZaznaczoneZdjęciaZListyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem załadujZdjęciaZFolderuToolStripMenuItem1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
    }
}
