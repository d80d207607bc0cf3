namespace MS8236DataView {
    partial class Form1 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.Label_s = new System.Windows.Forms.Label();
            this.Label_MIN = new System.Windows.Forms.Label();
            this.Label_MAX = new System.Windows.Forms.Label();
            this.Label_REL = new System.Windows.Forms.Label();
            this.Label_USB = new System.Windows.Forms.Label();
            this.Label_HOLD = new System.Windows.Forms.Label();
            this.Label_AUTO = new System.Windows.Forms.Label();
            this.Label_Beep = new System.Windows.Forms.Label();
            this.Label_Diode = new System.Windows.Forms.Label();
            this.Label_Temp_F = new System.Windows.Forms.Label();
            this.Label_Temp_C = new System.Windows.Forms.Label();
            this.Label_hFE = new System.Windows.Forms.Label();
            this.Label_CAP_F = new System.Windows.Forms.Label();
            this.Label_CAP_n = new System.Windows.Forms.Label();
            this.Label_CAP_u = new System.Windows.Forms.Label();
            this.Label_CAP_m = new System.Windows.Forms.Label();
            this.Label_100 = new System.Windows.Forms.Label();
            this.Label_Hz = new System.Windows.Forms.Label();
            this.Label_O = new System.Windows.Forms.Label();
            this.Label_k = new System.Windows.Forms.Label();
            this.Label_M1 = new System.Windows.Forms.Label();
            this.Label_AC = new System.Windows.Forms.Label();
            this.Label_DC = new System.Windows.Forms.Label();
            this.Label_V = new System.Windows.Forms.Label();
            this.Label_A = new System.Windows.Forms.Label();
            this.Label_m = new System.Windows.Forms.Label();
            this.Label_u = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1058, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exPortToolStripMenuItem,
            this.toolStripSeparator10,
            this.exitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(39, 21);
            this.toolStripMenuItem1.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exPortToolStripMenuItem
            // 
            this.exPortToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exPortToolStripMenuItem.Image")));
            this.exPortToolStripMenuItem.Name = "exPortToolStripMenuItem";
            this.exPortToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.exPortToolStripMenuItem.Text = "ExPort";
            this.exPortToolStripMenuItem.Click += new System.EventHandler(this.exPortToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(110, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(46, 21);
            this.toolToolStripMenuItem.Text = "Tool";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startToolStripMenuItem.Image")));
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stopToolStripMenuItem.Image")));
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator12,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.toolStripButton4,
            this.toolStripSeparator9,
            this.toolStripComboBox1,
            this.toolStripComboBox2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator2,
            this.toolStripSeparator8,
            this.toolStripLabel3,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1058, 55);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(86, 52);
            this.toolStripButton1.Text = "New";
            this.toolStripButton1.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 52);
            this.toolStripButton2.Text = "Open";
            this.toolStripButton2.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(71, 52);
            this.toolStripButton3.Text = "Save";
            this.toolStripButton3.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(81, 52);
            this.toolStripButton4.Text = "ExPort";
            this.toolStripButton4.Click += new System.EventHandler(this.exPortToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(280, 55);
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(80, 55);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(71, 52);
            this.toolStripButton5.Text = "Start";
            this.toolStripButton5.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(71, 52);
            this.toolStripButton6.Text = "Stop";
            this.toolStripButton6.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(29, 52);
            this.toolStripLabel3.Text = "999";
            this.toolStripLabel3.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 55);
            this.toolStripSeparator5.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(22, 52);
            this.toolStripLabel1.Text = "12";
            this.toolStripLabel1.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(36, 52);
            this.toolStripLabel2.Text = "9999";
            this.toolStripLabel2.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column8,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.dataGridView1.Location = new System.Drawing.Point(534, 89);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(512, 485);
            this.dataGridView1.TabIndex = 47;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "No.";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 40;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Function";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Value";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 45;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Unit";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 35;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Rel";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 30;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "MAX/MIN";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Time";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Date";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 243);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(502, 331);
            this.zedGraphControl1.TabIndex = 48;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // Label_s
            // 
            this.Label_s.AutoSize = true;
            this.Label_s.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_s.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_s.Location = new System.Drawing.Point(379, 121);
            this.Label_s.Name = "Label_s";
            this.Label_s.Size = new System.Drawing.Size(11, 12);
            this.Label_s.TabIndex = 77;
            this.Label_s.Text = "-";
            // 
            // Label_MIN
            // 
            this.Label_MIN.AutoSize = true;
            this.Label_MIN.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_MIN.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_MIN.Location = new System.Drawing.Point(391, 121);
            this.Label_MIN.Name = "Label_MIN";
            this.Label_MIN.Size = new System.Drawing.Size(23, 12);
            this.Label_MIN.TabIndex = 76;
            this.Label_MIN.Text = "MIN";
            // 
            // Label_MAX
            // 
            this.Label_MAX.AutoSize = true;
            this.Label_MAX.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_MAX.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_MAX.Location = new System.Drawing.Point(355, 121);
            this.Label_MAX.Name = "Label_MAX";
            this.Label_MAX.Size = new System.Drawing.Size(23, 12);
            this.Label_MAX.TabIndex = 75;
            this.Label_MAX.Text = "MAX";
            // 
            // Label_REL
            // 
            this.Label_REL.AutoSize = true;
            this.Label_REL.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_REL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_REL.Location = new System.Drawing.Point(250, 121);
            this.Label_REL.Name = "Label_REL";
            this.Label_REL.Size = new System.Drawing.Size(23, 12);
            this.Label_REL.TabIndex = 74;
            this.Label_REL.Text = "REL";
            // 
            // Label_USB
            // 
            this.Label_USB.AutoSize = true;
            this.Label_USB.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_USB.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_USB.Location = new System.Drawing.Point(312, 121);
            this.Label_USB.Name = "Label_USB";
            this.Label_USB.Size = new System.Drawing.Size(23, 12);
            this.Label_USB.TabIndex = 73;
            this.Label_USB.Text = "USB";
            // 
            // Label_HOLD
            // 
            this.Label_HOLD.AutoSize = true;
            this.Label_HOLD.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_HOLD.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_HOLD.Location = new System.Drawing.Point(192, 121);
            this.Label_HOLD.Name = "Label_HOLD";
            this.Label_HOLD.Size = new System.Drawing.Size(29, 12);
            this.Label_HOLD.TabIndex = 72;
            this.Label_HOLD.Text = "HOLD";
            // 
            // Label_AUTO
            // 
            this.Label_AUTO.AutoSize = true;
            this.Label_AUTO.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_AUTO.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Label_AUTO.Location = new System.Drawing.Point(142, 121);
            this.Label_AUTO.Name = "Label_AUTO";
            this.Label_AUTO.Size = new System.Drawing.Size(29, 12);
            this.Label_AUTO.TabIndex = 71;
            this.Label_AUTO.Text = "AUTO";
            // 
            // Label_Beep
            // 
            this.Label_Beep.AutoSize = true;
            this.Label_Beep.Location = new System.Drawing.Point(64, 136);
            this.Label_Beep.Name = "Label_Beep";
            this.Label_Beep.Size = new System.Drawing.Size(29, 12);
            this.Label_Beep.TabIndex = 70;
            this.Label_Beep.Text = "•)))";
            // 
            // Label_Diode
            // 
            this.Label_Diode.AutoSize = true;
            this.Label_Diode.Location = new System.Drawing.Point(64, 154);
            this.Label_Diode.Name = "Label_Diode";
            this.Label_Diode.Size = new System.Drawing.Size(35, 12);
            this.Label_Diode.TabIndex = 69;
            this.Label_Diode.Text = "-|>|-";
            // 
            // Label_Temp_F
            // 
            this.Label_Temp_F.AutoSize = true;
            this.Label_Temp_F.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Temp_F.Location = new System.Drawing.Point(443, 175);
            this.Label_Temp_F.Name = "Label_Temp_F";
            this.Label_Temp_F.Size = new System.Drawing.Size(18, 12);
            this.Label_Temp_F.TabIndex = 68;
            this.Label_Temp_F.Text = "℉";
            // 
            // Label_Temp_C
            // 
            this.Label_Temp_C.AutoSize = true;
            this.Label_Temp_C.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Temp_C.Location = new System.Drawing.Point(431, 175);
            this.Label_Temp_C.Name = "Label_Temp_C";
            this.Label_Temp_C.Size = new System.Drawing.Size(18, 12);
            this.Label_Temp_C.TabIndex = 67;
            this.Label_Temp_C.Text = "℃";
            // 
            // Label_hFE
            // 
            this.Label_hFE.AutoSize = true;
            this.Label_hFE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_hFE.Location = new System.Drawing.Point(440, 157);
            this.Label_hFE.Name = "Label_hFE";
            this.Label_hFE.Size = new System.Drawing.Size(26, 12);
            this.Label_hFE.TabIndex = 66;
            this.Label_hFE.Text = "hFE";
            // 
            // Label_CAP_F
            // 
            this.Label_CAP_F.AutoSize = true;
            this.Label_CAP_F.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_CAP_F.Location = new System.Drawing.Point(455, 190);
            this.Label_CAP_F.Name = "Label_CAP_F";
            this.Label_CAP_F.Size = new System.Drawing.Size(12, 12);
            this.Label_CAP_F.TabIndex = 65;
            this.Label_CAP_F.Text = "F";
            // 
            // Label_CAP_n
            // 
            this.Label_CAP_n.AutoSize = true;
            this.Label_CAP_n.Location = new System.Drawing.Point(448, 190);
            this.Label_CAP_n.Name = "Label_CAP_n";
            this.Label_CAP_n.Size = new System.Drawing.Size(11, 12);
            this.Label_CAP_n.TabIndex = 64;
            this.Label_CAP_n.Text = "n";
            // 
            // Label_CAP_u
            // 
            this.Label_CAP_u.AutoSize = true;
            this.Label_CAP_u.Location = new System.Drawing.Point(440, 190);
            this.Label_CAP_u.Name = "Label_CAP_u";
            this.Label_CAP_u.Size = new System.Drawing.Size(11, 12);
            this.Label_CAP_u.TabIndex = 63;
            this.Label_CAP_u.Text = "u";
            // 
            // Label_CAP_m
            // 
            this.Label_CAP_m.AutoSize = true;
            this.Label_CAP_m.Location = new System.Drawing.Point(433, 190);
            this.Label_CAP_m.Name = "Label_CAP_m";
            this.Label_CAP_m.Size = new System.Drawing.Size(11, 12);
            this.Label_CAP_m.TabIndex = 62;
            this.Label_CAP_m.Text = "m";
            // 
            // Label_100
            // 
            this.Label_100.AutoSize = true;
            this.Label_100.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_100.Location = new System.Drawing.Point(431, 157);
            this.Label_100.Name = "Label_100";
            this.Label_100.Size = new System.Drawing.Size(12, 12);
            this.Label_100.TabIndex = 61;
            this.Label_100.Text = "%";
            // 
            // Label_Hz
            // 
            this.Label_Hz.AutoSize = true;
            this.Label_Hz.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Hz.Location = new System.Drawing.Point(448, 224);
            this.Label_Hz.Name = "Label_Hz";
            this.Label_Hz.Size = new System.Drawing.Size(19, 12);
            this.Label_Hz.TabIndex = 60;
            this.Label_Hz.Text = "Hz";
            // 
            // Label_O
            // 
            this.Label_O.AutoSize = true;
            this.Label_O.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_O.Location = new System.Drawing.Point(438, 225);
            this.Label_O.Name = "Label_O";
            this.Label_O.Size = new System.Drawing.Size(18, 12);
            this.Label_O.TabIndex = 59;
            this.Label_O.Text = "Ω";
            // 
            // Label_k
            // 
            this.Label_k.AutoSize = true;
            this.Label_k.Location = new System.Drawing.Point(431, 224);
            this.Label_k.Name = "Label_k";
            this.Label_k.Size = new System.Drawing.Size(11, 12);
            this.Label_k.TabIndex = 58;
            this.Label_k.Text = "k";
            // 
            // Label_M1
            // 
            this.Label_M1.AutoSize = true;
            this.Label_M1.Location = new System.Drawing.Point(423, 224);
            this.Label_M1.Name = "Label_M1";
            this.Label_M1.Size = new System.Drawing.Size(11, 12);
            this.Label_M1.TabIndex = 57;
            this.Label_M1.Text = "M";
            // 
            // Label_AC
            // 
            this.Label_AC.AutoSize = true;
            this.Label_AC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_AC.Location = new System.Drawing.Point(64, 186);
            this.Label_AC.Name = "Label_AC";
            this.Label_AC.Size = new System.Drawing.Size(19, 12);
            this.Label_AC.TabIndex = 56;
            this.Label_AC.Text = "AC";
            // 
            // Label_DC
            // 
            this.Label_DC.AutoSize = true;
            this.Label_DC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_DC.Location = new System.Drawing.Point(64, 203);
            this.Label_DC.Name = "Label_DC";
            this.Label_DC.Size = new System.Drawing.Size(19, 12);
            this.Label_DC.TabIndex = 55;
            this.Label_DC.Text = "DC";
            // 
            // Label_V
            // 
            this.Label_V.AutoSize = true;
            this.Label_V.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_V.Location = new System.Drawing.Point(455, 208);
            this.Label_V.Name = "Label_V";
            this.Label_V.Size = new System.Drawing.Size(12, 12);
            this.Label_V.TabIndex = 54;
            this.Label_V.Text = "V";
            // 
            // Label_A
            // 
            this.Label_A.AutoSize = true;
            this.Label_A.Location = new System.Drawing.Point(448, 208);
            this.Label_A.Name = "Label_A";
            this.Label_A.Size = new System.Drawing.Size(11, 12);
            this.Label_A.TabIndex = 53;
            this.Label_A.Text = "A";
            // 
            // Label_m
            // 
            this.Label_m.AutoSize = true;
            this.Label_m.Location = new System.Drawing.Point(441, 208);
            this.Label_m.Name = "Label_m";
            this.Label_m.Size = new System.Drawing.Size(11, 12);
            this.Label_m.TabIndex = 52;
            this.Label_m.Text = "m";
            // 
            // Label_u
            // 
            this.Label_u.AutoSize = true;
            this.Label_u.Location = new System.Drawing.Point(433, 208);
            this.Label_u.Name = "Label_u";
            this.Label_u.Size = new System.Drawing.Size(11, 12);
            this.Label_u.TabIndex = 51;
            this.Label_u.Text = "u";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(60, 89);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Maximum = 60;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(412, 20);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Let\'s go Digital", 72F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(60, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(412, 128);
            this.label2.TabIndex = 49;
            this.label2.Text = "-88.88 ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(887, 25);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(159, 53);
            this.textBox1.TabIndex = 78;
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(555, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 586);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Label_s);
            this.Controls.Add(this.Label_MIN);
            this.Controls.Add(this.Label_MAX);
            this.Controls.Add(this.Label_REL);
            this.Controls.Add(this.Label_USB);
            this.Controls.Add(this.Label_HOLD);
            this.Controls.Add(this.Label_AUTO);
            this.Controls.Add(this.Label_Beep);
            this.Controls.Add(this.Label_Diode);
            this.Controls.Add(this.Label_Temp_F);
            this.Controls.Add(this.Label_Temp_C);
            this.Controls.Add(this.Label_hFE);
            this.Controls.Add(this.Label_CAP_F);
            this.Controls.Add(this.Label_CAP_n);
            this.Controls.Add(this.Label_CAP_u);
            this.Controls.Add(this.Label_CAP_m);
            this.Controls.Add(this.Label_100);
            this.Controls.Add(this.Label_Hz);
            this.Controls.Add(this.Label_O);
            this.Controls.Add(this.Label_k);
            this.Controls.Add(this.Label_M1);
            this.Controls.Add(this.Label_AC);
            this.Controls.Add(this.Label_DC);
            this.Controls.Add(this.Label_V);
            this.Controls.Add(this.Label_A);
            this.Controls.Add(this.Label_m);
            this.Controls.Add(this.Label_u);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DMM Data Logger";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.Label Label_s;
        private System.Windows.Forms.Label Label_MIN;
        private System.Windows.Forms.Label Label_MAX;
        private System.Windows.Forms.Label Label_REL;
        private System.Windows.Forms.Label Label_USB;
        private System.Windows.Forms.Label Label_HOLD;
        private System.Windows.Forms.Label Label_AUTO;
        private System.Windows.Forms.Label Label_Beep;
        private System.Windows.Forms.Label Label_Diode;
        private System.Windows.Forms.Label Label_Temp_F;
        private System.Windows.Forms.Label Label_Temp_C;
        private System.Windows.Forms.Label Label_hFE;
        private System.Windows.Forms.Label Label_CAP_F;
        private System.Windows.Forms.Label Label_CAP_n;
        private System.Windows.Forms.Label Label_CAP_u;
        private System.Windows.Forms.Label Label_CAP_m;
        private System.Windows.Forms.Label Label_100;
        private System.Windows.Forms.Label Label_Hz;
        private System.Windows.Forms.Label Label_O;
        private System.Windows.Forms.Label Label_k;
        private System.Windows.Forms.Label Label_M1;
        private System.Windows.Forms.Label Label_AC;
        private System.Windows.Forms.Label Label_DC;
        private System.Windows.Forms.Label Label_V;
        private System.Windows.Forms.Label Label_A;
        private System.Windows.Forms.Label Label_m;
        private System.Windows.Forms.Label Label_u;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;
    }
}
