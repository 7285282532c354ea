namespace ColorEffects
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripFileList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonProcess = new System.Windows.Forms.Button();
            this.pictureBoxOverlayColor = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxOverlayEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxInvertAlpha = new System.Windows.Forms.CheckBox();
            this.checkBoxUnderlayEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxLuminanceToAlpha = new System.Windows.Forms.CheckBox();
            this.pictureBoxUnderlayColor = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxPrefix = new System.Windows.Forms.TextBox();
            this.textBoxSuffix = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxResize = new System.Windows.Forms.GroupBox();
            this.checkBoxShrinkOnly = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.numericUpDownResizeHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownResizeWidth = new System.Windows.Forms.NumericUpDown();
            this.checkBoxWithinSize = new System.Windows.Forms.CheckBox();
            this.comboBoxScalingMethod = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBoxLockAspectRatio = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBoxResizeEnabled = new System.Windows.Forms.CheckBox();
            this.comboBoxFileType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonDestination = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDest = new System.Windows.Forms.TextBox();
            this.buttonAddFile = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.panelFiles = new System.Windows.Forms.Panel();
            this.buttonAddFolder = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.buttonExportSetting = new System.Windows.Forms.Button();
            this.buttonImportSetting = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxSameFolder = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxInvertColor = new System.Windows.Forms.CheckBox();
            this.checkBoxBinalize = new System.Windows.Forms.CheckBox();
            this.buttonResetColor = new System.Windows.Forms.Button();
            this.numericUpDownContrast = new System.Windows.Forms.NumericUpDown();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownGamma = new System.Windows.Forms.NumericUpDown();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBoxGrayScale = new System.Windows.Forms.CheckBox();
            this.numericUpDownV = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownH = new System.Windows.Forms.NumericUpDown();
            this.trackBarV = new System.Windows.Forms.TrackBar();
            this.trackBarS = new System.Windows.Forms.TrackBar();
            this.trackBarH = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxColorPreview = new System.Windows.Forms.PictureBox();
            this.pictureBoxColorSample = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonResetRgb = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownB = new System.Windows.Forms.NumericUpDown();
            this.trackBarB = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownG = new System.Windows.Forms.NumericUpDown();
            this.trackBarG = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownR = new System.Windows.Forms.NumericUpDown();
            this.trackBarR = new System.Windows.Forms.TrackBar();
            this.tabPageResize = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxFlipX = new System.Windows.Forms.CheckBox();
            this.checkBoxFlipY = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButtonRotate0 = new System.Windows.Forms.RadioButton();
            this.radioButtonRotate180 = new System.Windows.Forms.RadioButton();
            this.radioButtonRotate270 = new System.Windows.Forms.RadioButton();
            this.radioButtonRotate90 = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDownWmarkScalingRatio = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxWatermarkPath = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDownWmarkOpacity = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonDeleteWatermark = new System.Windows.Forms.Button();
            this.buttonLoadWatermark = new System.Windows.Forms.Button();
            this.pictureBoxWatermark = new System.Windows.Forms.PictureBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButtonWmarkLeftTop = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkRightBottom = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkTop = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkBottom = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkRightTop = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkLeftBottom = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkRight = new System.Windows.Forms.RadioButton();
            this.radioButtonWmarkCenter = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDownWmarkOffsetX = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownWmarkOffsetY = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRealtimePreview = new System.Windows.Forms.CheckBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripFileList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverlayColor)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUnderlayColor)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBoxResize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResizeWidth)).BeginInit();
            this.panelFiles.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorSample)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR)).BeginInit();
            this.tabPageResize.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkScalingRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWatermark)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkOffsetY)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewFiles
            // 
            this.listViewFiles.AllowDrop = true;
            this.listViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFiles.AutoArrange = false;
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.listViewFiles.ContextMenuStrip = this.contextMenuStripFileList;
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.GridLines = true;
            this.listViewFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewFiles.HideSelection = false;
            this.listViewFiles.Location = new System.Drawing.Point(12, 41);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.ShowItemToolTips = true;
            this.listViewFiles.Size = new System.Drawing.Size(407, 490);
            this.listViewFiles.TabIndex = 0;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.SelectedIndexChanged += new System.EventHandler(this.listViewFiles_SelectedIndexChanged);
            this.listViewFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFiles_DragDrop);
            this.listViewFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewFiles_DragEnter);
            this.listViewFiles.DoubleClick += new System.EventHandler(this.listViewFiles_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ファイル名";
            this.columnHeader3.Width = 117;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ファイルパス";
            this.columnHeader1.Width = 159;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状態";
            this.columnHeader2.Width = 126;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "画像サイズ";
            this.columnHeader4.Width = 120;
            // 
            // contextMenuStripFileList
            // 
            this.contextMenuStripFileList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.contextMenuStripFileList.Name = "contextMenuStripFileList";
            this.contextMenuStripFileList.Size = new System.Drawing.Size(153, 92);
            this.contextMenuStripFileList.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripFileList_Opening);
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AddToolStripMenuItem.Text = "ファイルを追加";
            this.AddToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "リストから削除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.selectAllToolStripMenuItem.Text = "全て選択";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // buttonProcess
            // 
            this.buttonProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProcess.Location = new System.Drawing.Point(726, 527);
            this.buttonProcess.Name = "buttonProcess";
            this.buttonProcess.Size = new System.Drawing.Size(100, 30);
            this.buttonProcess.TabIndex = 1;
            this.buttonProcess.Text = "実行";
            this.buttonProcess.UseVisualStyleBackColor = true;
            this.buttonProcess.Click += new System.EventHandler(this.buttonProcess_Click);
            // 
            // pictureBoxOverlayColor
            // 
            this.pictureBoxOverlayColor.BackColor = System.Drawing.Color.Black;
            this.pictureBoxOverlayColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOverlayColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOverlayColor.Location = new System.Drawing.Point(296, 21);
            this.pictureBoxOverlayColor.Name = "pictureBoxOverlayColor";
            this.pictureBoxOverlayColor.Size = new System.Drawing.Size(30, 20);
            this.pictureBoxOverlayColor.TabIndex = 3;
            this.pictureBoxOverlayColor.TabStop = false;
            this.pictureBoxOverlayColor.Click += new System.EventHandler(this.pictureBoxColor_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxOverlayEnabled);
            this.groupBox1.Controls.Add(this.checkBoxInvertAlpha);
            this.groupBox1.Controls.Add(this.checkBoxUnderlayEnabled);
            this.groupBox1.Controls.Add(this.checkBoxLuminanceToAlpha);
            this.groupBox1.Controls.Add(this.pictureBoxUnderlayColor);
            this.groupBox1.Controls.Add(this.pictureBoxOverlayColor);
            this.groupBox1.Location = new System.Drawing.Point(13, 365);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(348, 80);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "透過";
            // 
            // checkBoxOverlayEnabled
            // 
            this.checkBoxOverlayEnabled.AutoSize = true;
            this.checkBoxOverlayEnabled.Location = new System.Drawing.Point(172, 25);
            this.checkBoxOverlayEnabled.Name = "checkBoxOverlayEnabled";
            this.checkBoxOverlayEnabled.Size = new System.Drawing.Size(119, 16);
            this.checkBoxOverlayEnabled.TabIndex = 18;
            this.checkBoxOverlayEnabled.Text = "不透明部分に着色:";
            this.toolTip1.SetToolTip(this.checkBoxOverlayEnabled, "不透明部分に色を付けます");
            this.checkBoxOverlayEnabled.UseVisualStyleBackColor = true;
            this.checkBoxOverlayEnabled.CheckedChanged += new System.EventHandler(this.checkBoxColorOpaqueArea_CheckedChanged);
            // 
            // checkBoxInvertAlpha
            // 
            this.checkBoxInvertAlpha.AutoSize = true;
            this.checkBoxInvertAlpha.Location = new System.Drawing.Point(13, 47);
            this.checkBoxInvertAlpha.Name = "checkBoxInvertAlpha";
            this.checkBoxInvertAlpha.Size = new System.Drawing.Size(105, 16);
            this.checkBoxInvertAlpha.TabIndex = 17;
            this.checkBoxInvertAlpha.Text = "透過部分を反転";
            this.toolTip1.SetToolTip(this.checkBoxInvertAlpha, "不透明な部分を反転します");
            this.checkBoxInvertAlpha.UseVisualStyleBackColor = true;
            this.checkBoxInvertAlpha.CheckedChanged += new System.EventHandler(this.checkBoxInvertAlpha_CheckedChanged);
            // 
            // checkBoxUnderlayEnabled
            // 
            this.checkBoxUnderlayEnabled.AutoSize = true;
            this.checkBoxUnderlayEnabled.Location = new System.Drawing.Point(172, 47);
            this.checkBoxUnderlayEnabled.Name = "checkBoxUnderlayEnabled";
            this.checkBoxUnderlayEnabled.Size = new System.Drawing.Size(122, 16);
            this.checkBoxUnderlayEnabled.TabIndex = 12;
            this.checkBoxUnderlayEnabled.Text = "透明部分に色を敷く:";
            this.toolTip1.SetToolTip(this.checkBoxUnderlayEnabled, "透明部分の背景に色を置きます");
            this.checkBoxUnderlayEnabled.UseVisualStyleBackColor = true;
            this.checkBoxUnderlayEnabled.CheckedChanged += new System.EventHandler(this.checkBoxUnderLay_CheckedChanged);
            // 
            // checkBoxLuminanceToAlpha
            // 
            this.checkBoxLuminanceToAlpha.AutoSize = true;
            this.checkBoxLuminanceToAlpha.Location = new System.Drawing.Point(13, 25);
            this.checkBoxLuminanceToAlpha.Name = "checkBoxLuminanceToAlpha";
            this.checkBoxLuminanceToAlpha.Size = new System.Drawing.Size(81, 16);
            this.checkBoxLuminanceToAlpha.TabIndex = 11;
            this.checkBoxLuminanceToAlpha.Text = "明色を透過";
            this.toolTip1.SetToolTip(this.checkBoxLuminanceToAlpha, "白に近い色を透明にします");
            this.checkBoxLuminanceToAlpha.UseVisualStyleBackColor = true;
            this.checkBoxLuminanceToAlpha.CheckedChanged += new System.EventHandler(this.checkBoxLuminanceToAlpha_CheckedChanged);
            // 
            // pictureBoxUnderlayColor
            // 
            this.pictureBoxUnderlayColor.BackColor = System.Drawing.Color.White;
            this.pictureBoxUnderlayColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxUnderlayColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxUnderlayColor.Location = new System.Drawing.Point(296, 44);
            this.pictureBoxUnderlayColor.Name = "pictureBoxUnderlayColor";
            this.pictureBoxUnderlayColor.Size = new System.Drawing.Size(30, 20);
            this.pictureBoxUnderlayColor.TabIndex = 10;
            this.pictureBoxUnderlayColor.TabStop = false;
            this.pictureBoxUnderlayColor.Click += new System.EventHandler(this.pictureBoxBackground_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxPrefix);
            this.groupBox3.Controls.Add(this.textBoxSuffix);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(13, 166);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox3.Size = new System.Drawing.Size(351, 89);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ファイル名";
            // 
            // textBoxPrefix
            // 
            this.textBoxPrefix.Location = new System.Drawing.Point(71, 23);
            this.textBoxPrefix.Name = "textBoxPrefix";
            this.textBoxPrefix.Size = new System.Drawing.Size(263, 19);
            this.textBoxPrefix.TabIndex = 3;
            // 
            // textBoxSuffix
            // 
            this.textBoxSuffix.Location = new System.Drawing.Point(71, 49);
            this.textBoxSuffix.Name = "textBoxSuffix";
            this.textBoxSuffix.Size = new System.Drawing.Size(263, 19);
            this.textBoxSuffix.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "後に付加:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "前に付加:";
            // 
            // groupBoxResize
            // 
            this.groupBoxResize.Controls.Add(this.checkBoxShrinkOnly);
            this.groupBoxResize.Controls.Add(this.label6);
            this.groupBoxResize.Controls.Add(this.label5);
            this.groupBoxResize.Controls.Add(this.comboBoxUnit);
            this.groupBoxResize.Controls.Add(this.numericUpDownResizeHeight);
            this.groupBoxResize.Controls.Add(this.numericUpDownResizeWidth);
            this.groupBoxResize.Controls.Add(this.checkBoxWithinSize);
            this.groupBoxResize.Controls.Add(this.comboBoxScalingMethod);
            this.groupBoxResize.Controls.Add(this.label17);
            this.groupBoxResize.Controls.Add(this.checkBoxLockAspectRatio);
            this.groupBoxResize.Controls.Add(this.label15);
            this.groupBoxResize.Controls.Add(this.label14);
            this.groupBoxResize.Enabled = false;
            this.groupBoxResize.Location = new System.Drawing.Point(13, 45);
            this.groupBoxResize.Name = "groupBoxResize";
            this.groupBoxResize.Padding = new System.Windows.Forms.Padding(10);
            this.groupBoxResize.Size = new System.Drawing.Size(351, 178);
            this.groupBoxResize.TabIndex = 15;
            this.groupBoxResize.TabStop = false;
            this.groupBoxResize.Text = "サイズ";
            // 
            // checkBoxShrinkOnly
            // 
            this.checkBoxShrinkOnly.AutoSize = true;
            this.checkBoxShrinkOnly.Location = new System.Drawing.Point(15, 99);
            this.checkBoxShrinkOnly.Name = "checkBoxShrinkOnly";
            this.checkBoxShrinkOnly.Size = new System.Drawing.Size(198, 16);
            this.checkBoxShrinkOnly.TabIndex = 40;
            this.checkBoxShrinkOnly.Text = "指定サイズ以下の時はリサイズしない";
            this.checkBoxShrinkOnly.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(165, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 12);
            this.label6.TabIndex = 39;
            this.label6.Text = "単位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(81, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "x";
            // 
            // comboBoxUnit
            // 
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.Items.AddRange(new object[] {
            "px",
            "%"});
            this.comboBoxUnit.Location = new System.Drawing.Point(167, 37);
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.comboBoxUnit.Size = new System.Drawing.Size(52, 20);
            this.comboBoxUnit.TabIndex = 36;
            this.comboBoxUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnitW_SelectedIndexChanged);
            // 
            // numericUpDownResizeHeight
            // 
            this.numericUpDownResizeHeight.DecimalPlaces = 2;
            this.numericUpDownResizeHeight.Location = new System.Drawing.Point(98, 37);
            this.numericUpDownResizeHeight.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownResizeHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownResizeHeight.Name = "numericUpDownResizeHeight";
            this.numericUpDownResizeHeight.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownResizeHeight.TabIndex = 35;
            this.numericUpDownResizeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownResizeHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownResizeHeight.ValueChanged += new System.EventHandler(this.numericUpDownResizeHeight_ValueChanged);
            // 
            // numericUpDownResizeWidth
            // 
            this.numericUpDownResizeWidth.DecimalPlaces = 2;
            this.numericUpDownResizeWidth.Location = new System.Drawing.Point(15, 37);
            this.numericUpDownResizeWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownResizeWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownResizeWidth.Name = "numericUpDownResizeWidth";
            this.numericUpDownResizeWidth.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownResizeWidth.TabIndex = 34;
            this.numericUpDownResizeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownResizeWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownResizeWidth.ValueChanged += new System.EventHandler(this.numericUpDownResizeWidth_ValueChanged);
            // 
            // checkBoxWithinSize
            // 
            this.checkBoxWithinSize.AutoSize = true;
            this.checkBoxWithinSize.Location = new System.Drawing.Point(15, 77);
            this.checkBoxWithinSize.Name = "checkBoxWithinSize";
            this.checkBoxWithinSize.Size = new System.Drawing.Size(243, 16);
            this.checkBoxWithinSize.TabIndex = 33;
            this.checkBoxWithinSize.Text = "指定サイズ範囲内で拡大縮小（縦横比維持）";
            this.checkBoxWithinSize.UseVisualStyleBackColor = true;
            // 
            // comboBoxScalingMethod
            // 
            this.comboBoxScalingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScalingMethod.FormattingEnabled = true;
            this.comboBoxScalingMethod.Location = new System.Drawing.Point(74, 121);
            this.comboBoxScalingMethod.Name = "comboBoxScalingMethod";
            this.comboBoxScalingMethod.Size = new System.Drawing.Size(179, 20);
            this.comboBoxScalingMethod.TabIndex = 32;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 12);
            this.label17.TabIndex = 31;
            this.label17.Text = "補間方法:";
            // 
            // checkBoxLockAspectRatio
            // 
            this.checkBoxLockAspectRatio.AutoSize = true;
            this.checkBoxLockAspectRatio.Location = new System.Drawing.Point(235, 39);
            this.checkBoxLockAspectRatio.Name = "checkBoxLockAspectRatio";
            this.checkBoxLockAspectRatio.Size = new System.Drawing.Size(93, 16);
            this.checkBoxLockAspectRatio.TabIndex = 30;
            this.checkBoxLockAspectRatio.Text = "縦横比をロック";
            this.checkBoxLockAspectRatio.UseVisualStyleBackColor = true;
            this.checkBoxLockAspectRatio.CheckedChanged += new System.EventHandler(this.checkBoxAspectRatio_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(96, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 12);
            this.label15.TabIndex = 28;
            this.label15.Text = "高さ:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 12);
            this.label14.TabIndex = 27;
            this.label14.Text = "横幅:";
            // 
            // checkBoxResizeEnabled
            // 
            this.checkBoxResizeEnabled.AutoSize = true;
            this.checkBoxResizeEnabled.Location = new System.Drawing.Point(13, 13);
            this.checkBoxResizeEnabled.Name = "checkBoxResizeEnabled";
            this.checkBoxResizeEnabled.Size = new System.Drawing.Size(79, 16);
            this.checkBoxResizeEnabled.TabIndex = 37;
            this.checkBoxResizeEnabled.Text = "リサイズする";
            this.checkBoxResizeEnabled.UseVisualStyleBackColor = true;
            this.checkBoxResizeEnabled.CheckedChanged += new System.EventHandler(this.checkBoxResizeEnable_CheckedChanged);
            // 
            // comboBoxFileType
            // 
            this.comboBoxFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFileType.FormattingEnabled = true;
            this.comboBoxFileType.Location = new System.Drawing.Point(62, 75);
            this.comboBoxFileType.Name = "comboBoxFileType";
            this.comboBoxFileType.Size = new System.Drawing.Size(104, 20);
            this.comboBoxFileType.TabIndex = 8;
            this.comboBoxFileType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFileType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "形式:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // buttonDestination
            // 
            this.buttonDestination.Location = new System.Drawing.Point(288, 21);
            this.buttonDestination.Name = "buttonDestination";
            this.buttonDestination.Size = new System.Drawing.Size(50, 23);
            this.buttonDestination.TabIndex = 6;
            this.buttonDestination.Text = "参照";
            this.buttonDestination.UseVisualStyleBackColor = true;
            this.buttonDestination.Click += new System.EventHandler(this.buttonDestination_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "保存先:";
            // 
            // textBoxDest
            // 
            this.textBoxDest.Location = new System.Drawing.Point(62, 25);
            this.textBoxDest.Name = "textBoxDest";
            this.textBoxDest.ReadOnly = true;
            this.textBoxDest.Size = new System.Drawing.Size(220, 19);
            this.textBoxDest.TabIndex = 4;
            // 
            // buttonAddFile
            // 
            this.buttonAddFile.Location = new System.Drawing.Point(118, 12);
            this.buttonAddFile.Name = "buttonAddFile";
            this.buttonAddFile.Size = new System.Drawing.Size(100, 23);
            this.buttonAddFile.TabIndex = 5;
            this.buttonAddFile.Text = "ファイルを追加";
            this.buttonAddFile.UseVisualStyleBackColor = true;
            this.buttonAddFile.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClear.Location = new System.Drawing.Point(339, 12);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(80, 23);
            this.buttonClear.TabIndex = 6;
            this.buttonClear.Text = "リストをクリア";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // panelFiles
            // 
            this.panelFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiles.Controls.Add(this.buttonAddFolder);
            this.panelFiles.Controls.Add(this.progressBar1);
            this.panelFiles.Controls.Add(this.buttonClear);
            this.panelFiles.Controls.Add(this.buttonAddFile);
            this.panelFiles.Controls.Add(this.listViewFiles);
            this.panelFiles.Location = new System.Drawing.Point(0, 0);
            this.panelFiles.Name = "panelFiles";
            this.panelFiles.Size = new System.Drawing.Size(422, 640);
            this.panelFiles.TabIndex = 7;
            // 
            // buttonAddFolder
            // 
            this.buttonAddFolder.Location = new System.Drawing.Point(12, 12);
            this.buttonAddFolder.Name = "buttonAddFolder";
            this.buttonAddFolder.Size = new System.Drawing.Size(100, 23);
            this.buttonAddFolder.TabIndex = 8;
            this.buttonAddFolder.Text = "フォルダから追加";
            this.buttonAddFolder.UseVisualStyleBackColor = true;
            this.buttonAddFolder.Click += new System.EventHandler(this.buttonAddFolder_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 537);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(407, 20);
            this.progressBar1.TabIndex = 7;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPageResize);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(441, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 509);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.buttonExportSetting);
            this.tabPage4.Controls.Add(this.buttonImportSetting);
            this.tabPage4.Controls.Add(this.buttonAbout);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(10);
            this.tabPage4.Size = new System.Drawing.Size(377, 483);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "基本";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // buttonExportSetting
            // 
            this.buttonExportSetting.Location = new System.Drawing.Point(119, 13);
            this.buttonExportSetting.Name = "buttonExportSetting";
            this.buttonExportSetting.Size = new System.Drawing.Size(100, 23);
            this.buttonExportSetting.TabIndex = 19;
            this.buttonExportSetting.Text = "設定の書き出し";
            this.buttonExportSetting.UseVisualStyleBackColor = true;
            this.buttonExportSetting.Click += new System.EventHandler(this.buttonExportSetting_Click);
            // 
            // buttonImportSetting
            // 
            this.buttonImportSetting.Location = new System.Drawing.Point(13, 13);
            this.buttonImportSetting.Name = "buttonImportSetting";
            this.buttonImportSetting.Size = new System.Drawing.Size(100, 23);
            this.buttonImportSetting.TabIndex = 18;
            this.buttonImportSetting.Text = "設定の読み込み";
            this.buttonImportSetting.UseVisualStyleBackColor = true;
            this.buttonImportSetting.Click += new System.EventHandler(this.buttonImportSetting_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAbout.Location = new System.Drawing.Point(13, 447);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(75, 23);
            this.buttonAbout.TabIndex = 17;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxSameFolder);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.comboBoxFileType);
            this.groupBox4.Controls.Add(this.textBoxDest);
            this.groupBox4.Controls.Add(this.buttonDestination);
            this.groupBox4.Location = new System.Drawing.Point(13, 52);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox4.Size = new System.Drawing.Size(351, 108);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "保存設定";
            // 
            // checkBoxSameFolder
            // 
            this.checkBoxSameFolder.AutoSize = true;
            this.checkBoxSameFolder.Location = new System.Drawing.Point(62, 50);
            this.checkBoxSameFolder.Name = "checkBoxSameFolder";
            this.checkBoxSameFolder.Size = new System.Drawing.Size(165, 16);
            this.checkBoxSameFolder.TabIndex = 9;
            this.checkBoxSameFolder.Text = "ファイルと同じフォルダーに保存";
            this.checkBoxSameFolder.UseVisualStyleBackColor = true;
            this.checkBoxSameFolder.CheckedChanged += new System.EventHandler(this.checkBoxSameFolder_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(10);
            this.tabPage1.Size = new System.Drawing.Size(377, 483);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "色調・透過";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxInvertColor);
            this.groupBox5.Controls.Add(this.checkBoxBinalize);
            this.groupBox5.Controls.Add(this.buttonResetColor);
            this.groupBox5.Controls.Add(this.numericUpDownContrast);
            this.groupBox5.Controls.Add(this.trackBarContrast);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.numericUpDownGamma);
            this.groupBox5.Controls.Add(this.trackBarGamma);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.checkBoxGrayScale);
            this.groupBox5.Controls.Add(this.numericUpDownV);
            this.groupBox5.Controls.Add(this.numericUpDownS);
            this.groupBox5.Controls.Add(this.numericUpDownH);
            this.groupBox5.Controls.Add(this.trackBarV);
            this.groupBox5.Controls.Add(this.trackBarS);
            this.groupBox5.Controls.Add(this.trackBarH);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.pictureBoxColorPreview);
            this.groupBox5.Controls.Add(this.pictureBoxColorSample);
            this.groupBox5.Location = new System.Drawing.Point(13, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox5.Size = new System.Drawing.Size(351, 346);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "色調";
            // 
            // checkBoxInvertColor
            // 
            this.checkBoxInvertColor.AutoSize = true;
            this.checkBoxInvertColor.Location = new System.Drawing.Point(13, 317);
            this.checkBoxInvertColor.Name = "checkBoxInvertColor";
            this.checkBoxInvertColor.Size = new System.Drawing.Size(69, 16);
            this.checkBoxInvertColor.TabIndex = 22;
            this.checkBoxInvertColor.Text = "色を反転";
            this.toolTip1.SetToolTip(this.checkBoxInvertColor, "RGB値を反転させます");
            this.checkBoxInvertColor.UseVisualStyleBackColor = true;
            this.checkBoxInvertColor.CheckedChanged += new System.EventHandler(this.checkBoxInvertColor_CheckedChanged);
            // 
            // checkBoxBinalize
            // 
            this.checkBoxBinalize.AutoSize = true;
            this.checkBoxBinalize.Location = new System.Drawing.Point(186, 317);
            this.checkBoxBinalize.Name = "checkBoxBinalize";
            this.checkBoxBinalize.Size = new System.Drawing.Size(60, 16);
            this.checkBoxBinalize.TabIndex = 21;
            this.checkBoxBinalize.Text = "二値化";
            this.toolTip1.SetToolTip(this.checkBoxBinalize, "黒と白だけで表現します");
            this.checkBoxBinalize.UseVisualStyleBackColor = true;
            this.checkBoxBinalize.CheckedChanged += new System.EventHandler(this.checkBoxBinalize_CheckedChanged);
            // 
            // buttonResetColor
            // 
            this.buttonResetColor.Location = new System.Drawing.Point(263, 310);
            this.buttonResetColor.Name = "buttonResetColor";
            this.buttonResetColor.Size = new System.Drawing.Size(75, 23);
            this.buttonResetColor.TabIndex = 20;
            this.buttonResetColor.Text = "リセット";
            this.buttonResetColor.UseVisualStyleBackColor = true;
            this.buttonResetColor.Click += new System.EventHandler(this.buttonResetColor_Click);
            // 
            // numericUpDownContrast
            // 
            this.numericUpDownContrast.Location = new System.Drawing.Point(275, 274);
            this.numericUpDownContrast.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownContrast.Name = "numericUpDownContrast";
            this.numericUpDownContrast.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownContrast.TabIndex = 19;
            this.numericUpDownContrast.ValueChanged += new System.EventHandler(this.numericUpDownContrast_ValueChanged);
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.BackColor = System.Drawing.Color.White;
            this.trackBarContrast.Location = new System.Drawing.Point(76, 270);
            this.trackBarContrast.Maximum = 100;
            this.trackBarContrast.Minimum = -100;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBarContrast.Size = new System.Drawing.Size(193, 45);
            this.trackBarContrast.TabIndex = 18;
            this.trackBarContrast.TickFrequency = 10;
            this.trackBarContrast.Scroll += new System.EventHandler(this.trackBarContrast_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "コントラスト:";
            this.toolTip1.SetToolTip(this.label1, "明暗の差を調整します");
            // 
            // numericUpDownGamma
            // 
            this.numericUpDownGamma.DecimalPlaces = 2;
            this.numericUpDownGamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownGamma.Location = new System.Drawing.Point(275, 223);
            this.numericUpDownGamma.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.numericUpDownGamma.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownGamma.Name = "numericUpDownGamma";
            this.numericUpDownGamma.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownGamma.TabIndex = 16;
            this.numericUpDownGamma.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numericUpDownGamma.ValueChanged += new System.EventHandler(this.numericUpDownGamma_ValueChanged);
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.BackColor = System.Drawing.Color.White;
            this.trackBarGamma.Location = new System.Drawing.Point(76, 219);
            this.trackBarGamma.Maximum = 100;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBarGamma.Size = new System.Drawing.Size(193, 45);
            this.trackBarGamma.TabIndex = 15;
            this.trackBarGamma.TickFrequency = 68;
            this.trackBarGamma.Value = 32;
            this.trackBarGamma.Scroll += new System.EventHandler(this.trackBarGamma_Scroll);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 223);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 12);
            this.label18.TabIndex = 14;
            this.label18.Text = "ガンマ:";
            this.toolTip1.SetToolTip(this.label18, "ガンマ値を調整します");
            // 
            // checkBoxGrayScale
            // 
            this.checkBoxGrayScale.AutoSize = true;
            this.checkBoxGrayScale.Location = new System.Drawing.Point(91, 317);
            this.checkBoxGrayScale.Name = "checkBoxGrayScale";
            this.checkBoxGrayScale.Size = new System.Drawing.Size(89, 16);
            this.checkBoxGrayScale.TabIndex = 12;
            this.checkBoxGrayScale.Text = "グレイスケール";
            this.toolTip1.SetToolTip(this.checkBoxGrayScale, "輝度を元にモノクロ画像にします");
            this.checkBoxGrayScale.UseVisualStyleBackColor = true;
            this.checkBoxGrayScale.CheckedChanged += new System.EventHandler(this.checkBoxGrayScale_CheckedChanged);
            // 
            // numericUpDownV
            // 
            this.numericUpDownV.Location = new System.Drawing.Point(275, 172);
            this.numericUpDownV.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownV.Name = "numericUpDownV";
            this.numericUpDownV.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownV.TabIndex = 11;
            this.numericUpDownV.ValueChanged += new System.EventHandler(this.numericUpDownV_ValueChanged);
            // 
            // numericUpDownS
            // 
            this.numericUpDownS.Location = new System.Drawing.Point(275, 119);
            this.numericUpDownS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownS.Name = "numericUpDownS";
            this.numericUpDownS.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownS.TabIndex = 10;
            this.numericUpDownS.ValueChanged += new System.EventHandler(this.numericUpDownS_ValueChanged);
            // 
            // numericUpDownH
            // 
            this.numericUpDownH.Location = new System.Drawing.Point(275, 68);
            this.numericUpDownH.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDownH.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDownH.Name = "numericUpDownH";
            this.numericUpDownH.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownH.TabIndex = 9;
            this.numericUpDownH.ValueChanged += new System.EventHandler(this.numericUpDownH_ValueChanged);
            // 
            // trackBarV
            // 
            this.trackBarV.BackColor = System.Drawing.Color.White;
            this.trackBarV.Location = new System.Drawing.Point(76, 168);
            this.trackBarV.Maximum = 100;
            this.trackBarV.Minimum = -100;
            this.trackBarV.Name = "trackBarV";
            this.trackBarV.Size = new System.Drawing.Size(193, 45);
            this.trackBarV.TabIndex = 8;
            this.trackBarV.TickFrequency = 10;
            this.trackBarV.Scroll += new System.EventHandler(this.trackBarV_Scroll);
            // 
            // trackBarS
            // 
            this.trackBarS.BackColor = System.Drawing.Color.White;
            this.trackBarS.Location = new System.Drawing.Point(76, 117);
            this.trackBarS.Maximum = 100;
            this.trackBarS.Minimum = -100;
            this.trackBarS.Name = "trackBarS";
            this.trackBarS.Size = new System.Drawing.Size(193, 45);
            this.trackBarS.TabIndex = 7;
            this.trackBarS.TickFrequency = 10;
            this.trackBarS.Scroll += new System.EventHandler(this.trackBarS_Scroll);
            // 
            // trackBarH
            // 
            this.trackBarH.BackColor = System.Drawing.Color.White;
            this.trackBarH.Location = new System.Drawing.Point(76, 66);
            this.trackBarH.Maximum = 180;
            this.trackBarH.Minimum = -180;
            this.trackBarH.Name = "trackBarH";
            this.trackBarH.Size = new System.Drawing.Size(193, 45);
            this.trackBarH.TabIndex = 6;
            this.trackBarH.TickFrequency = 10;
            this.trackBarH.Scroll += new System.EventHandler(this.trackBarH_Scroll);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 172);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "明度:";
            this.toolTip1.SetToolTip(this.label12, "明るさを調整します");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 121);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "彩度:";
            this.toolTip1.SetToolTip(this.label11, "鮮やかさを調整します");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "色相:";
            this.toolTip1.SetToolTip(this.label10, "色合いを変更します");
            // 
            // pictureBoxColorPreview
            // 
            this.pictureBoxColorPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxColorPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxColorPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxColorPreview.Location = new System.Drawing.Point(13, 41);
            this.pictureBoxColorPreview.Name = "pictureBoxColorPreview";
            this.pictureBoxColorPreview.Size = new System.Drawing.Size(325, 10);
            this.pictureBoxColorPreview.TabIndex = 1;
            this.pictureBoxColorPreview.TabStop = false;
            // 
            // pictureBoxColorSample
            // 
            this.pictureBoxColorSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxColorSample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxColorSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxColorSample.Location = new System.Drawing.Point(13, 25);
            this.pictureBoxColorSample.Name = "pictureBoxColorSample";
            this.pictureBoxColorSample.Size = new System.Drawing.Size(325, 10);
            this.pictureBoxColorSample.TabIndex = 0;
            this.pictureBoxColorSample.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(10);
            this.tabPage5.Size = new System.Drawing.Size(377, 483);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "バランス";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonResetRgb);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.numericUpDownB);
            this.groupBox2.Controls.Add(this.trackBarB);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numericUpDownG);
            this.groupBox2.Controls.Add(this.trackBarG);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.numericUpDownR);
            this.groupBox2.Controls.Add(this.trackBarR);
            this.groupBox2.Location = new System.Drawing.Point(13, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(351, 205);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "カラーバランス";
            // 
            // buttonResetRgb
            // 
            this.buttonResetRgb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonResetRgb.Location = new System.Drawing.Point(263, 169);
            this.buttonResetRgb.Name = "buttonResetRgb";
            this.buttonResetRgb.Size = new System.Drawing.Size(75, 23);
            this.buttonResetRgb.TabIndex = 20;
            this.buttonResetRgb.Text = "リセット";
            this.buttonResetRgb.UseVisualStyleBackColor = true;
            this.buttonResetRgb.Click += new System.EventHandler(this.buttonResetRgb_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 132);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 12);
            this.label13.TabIndex = 17;
            this.label13.Text = "青:";
            this.toolTip1.SetToolTip(this.label13, "青色の量を調整します");
            // 
            // numericUpDownB
            // 
            this.numericUpDownB.Location = new System.Drawing.Point(268, 130);
            this.numericUpDownB.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownB.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.numericUpDownB.Name = "numericUpDownB";
            this.numericUpDownB.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownB.TabIndex = 19;
            this.numericUpDownB.ValueChanged += new System.EventHandler(this.numericUpDownB_ValueChanged);
            // 
            // trackBarB
            // 
            this.trackBarB.BackColor = System.Drawing.Color.White;
            this.trackBarB.Location = new System.Drawing.Point(38, 128);
            this.trackBarB.Maximum = 255;
            this.trackBarB.Minimum = -255;
            this.trackBarB.Name = "trackBarB";
            this.trackBarB.Size = new System.Drawing.Size(224, 45);
            this.trackBarB.TabIndex = 18;
            this.trackBarB.TickFrequency = 10;
            this.trackBarB.Scroll += new System.EventHandler(this.trackBarB_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "緑:";
            this.toolTip1.SetToolTip(this.label8, "緑色の量を調整します");
            // 
            // numericUpDownG
            // 
            this.numericUpDownG.Location = new System.Drawing.Point(268, 79);
            this.numericUpDownG.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownG.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.numericUpDownG.Name = "numericUpDownG";
            this.numericUpDownG.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownG.TabIndex = 16;
            this.numericUpDownG.ValueChanged += new System.EventHandler(this.numericUpDownG_ValueChanged);
            // 
            // trackBarG
            // 
            this.trackBarG.BackColor = System.Drawing.Color.White;
            this.trackBarG.Location = new System.Drawing.Point(38, 77);
            this.trackBarG.Maximum = 255;
            this.trackBarG.Minimum = -255;
            this.trackBarG.Name = "trackBarG";
            this.trackBarG.Size = new System.Drawing.Size(224, 45);
            this.trackBarG.TabIndex = 15;
            this.trackBarG.TickFrequency = 10;
            this.trackBarG.Scroll += new System.EventHandler(this.trackBarG_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "赤:";
            this.toolTip1.SetToolTip(this.label7, "赤色の量を調整します");
            // 
            // numericUpDownR
            // 
            this.numericUpDownR.Location = new System.Drawing.Point(268, 28);
            this.numericUpDownR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownR.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.numericUpDownR.Name = "numericUpDownR";
            this.numericUpDownR.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownR.TabIndex = 13;
            this.numericUpDownR.ValueChanged += new System.EventHandler(this.numericUpDownR_ValueChanged);
            // 
            // trackBarR
            // 
            this.trackBarR.BackColor = System.Drawing.Color.White;
            this.trackBarR.Location = new System.Drawing.Point(38, 26);
            this.trackBarR.Maximum = 255;
            this.trackBarR.Minimum = -255;
            this.trackBarR.Name = "trackBarR";
            this.trackBarR.Size = new System.Drawing.Size(224, 45);
            this.trackBarR.TabIndex = 12;
            this.trackBarR.TickFrequency = 10;
            this.trackBarR.Scroll += new System.EventHandler(this.trackBarR_Scroll);
            // 
            // tabPageResize
            // 
            this.tabPageResize.Controls.Add(this.groupBoxResize);
            this.tabPageResize.Controls.Add(this.checkBoxResizeEnabled);
            this.tabPageResize.Location = new System.Drawing.Point(4, 22);
            this.tabPageResize.Name = "tabPageResize";
            this.tabPageResize.Padding = new System.Windows.Forms.Padding(10);
            this.tabPageResize.Size = new System.Drawing.Size(377, 483);
            this.tabPageResize.TabIndex = 1;
            this.tabPageResize.Text = "サイズ";
            this.tabPageResize.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(10);
            this.tabPage2.Size = new System.Drawing.Size(377, 483);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "回転・反転";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxFlipX);
            this.groupBox7.Controls.Add(this.checkBoxFlipY);
            this.groupBox7.Location = new System.Drawing.Point(13, 145);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox7.Size = new System.Drawing.Size(351, 63);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "反転";
            // 
            // checkBoxFlipX
            // 
            this.checkBoxFlipX.AutoSize = true;
            this.checkBoxFlipX.Location = new System.Drawing.Point(108, 25);
            this.checkBoxFlipX.Name = "checkBoxFlipX";
            this.checkBoxFlipX.Size = new System.Drawing.Size(72, 16);
            this.checkBoxFlipX.TabIndex = 1;
            this.checkBoxFlipX.Text = "左右反転";
            this.checkBoxFlipX.UseVisualStyleBackColor = true;
            this.checkBoxFlipX.CheckedChanged += new System.EventHandler(this.checkBoxFlipX_CheckedChanged);
            // 
            // checkBoxFlipY
            // 
            this.checkBoxFlipY.AutoSize = true;
            this.checkBoxFlipY.Location = new System.Drawing.Point(13, 25);
            this.checkBoxFlipY.Name = "checkBoxFlipY";
            this.checkBoxFlipY.Size = new System.Drawing.Size(72, 16);
            this.checkBoxFlipY.TabIndex = 0;
            this.checkBoxFlipY.Text = "上下反転";
            this.checkBoxFlipY.UseVisualStyleBackColor = true;
            this.checkBoxFlipY.CheckedChanged += new System.EventHandler(this.checkBoxFlipY_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButtonRotate0);
            this.groupBox6.Controls.Add(this.radioButtonRotate180);
            this.groupBox6.Controls.Add(this.radioButtonRotate270);
            this.groupBox6.Controls.Add(this.radioButtonRotate90);
            this.groupBox6.Location = new System.Drawing.Point(13, 13);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox6.Size = new System.Drawing.Size(351, 126);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "回転";
            // 
            // radioButtonRotate0
            // 
            this.radioButtonRotate0.AutoSize = true;
            this.radioButtonRotate0.Checked = true;
            this.radioButtonRotate0.Location = new System.Drawing.Point(13, 25);
            this.radioButtonRotate0.Name = "radioButtonRotate0";
            this.radioButtonRotate0.Size = new System.Drawing.Size(76, 16);
            this.radioButtonRotate0.TabIndex = 3;
            this.radioButtonRotate0.TabStop = true;
            this.radioButtonRotate0.Text = "回転しない";
            this.radioButtonRotate0.UseVisualStyleBackColor = true;
            this.radioButtonRotate0.CheckedChanged += new System.EventHandler(this.radioButtonRotate0_CheckedChanged);
            // 
            // radioButtonRotate180
            // 
            this.radioButtonRotate180.AutoSize = true;
            this.radioButtonRotate180.Location = new System.Drawing.Point(13, 91);
            this.radioButtonRotate180.Name = "radioButtonRotate180";
            this.radioButtonRotate180.Size = new System.Drawing.Size(53, 16);
            this.radioButtonRotate180.TabIndex = 2;
            this.radioButtonRotate180.Text = "180°";
            this.radioButtonRotate180.UseVisualStyleBackColor = true;
            this.radioButtonRotate180.CheckedChanged += new System.EventHandler(this.radioButtonRotate180_CheckedChanged);
            // 
            // radioButtonRotate270
            // 
            this.radioButtonRotate270.AutoSize = true;
            this.radioButtonRotate270.Location = new System.Drawing.Point(13, 69);
            this.radioButtonRotate270.Name = "radioButtonRotate270";
            this.radioButtonRotate270.Size = new System.Drawing.Size(115, 16);
            this.radioButtonRotate270.TabIndex = 1;
            this.radioButtonRotate270.Text = "90°（反時計回り）";
            this.radioButtonRotate270.UseVisualStyleBackColor = true;
            this.radioButtonRotate270.CheckedChanged += new System.EventHandler(this.radioButtonRotate270_CheckedChanged);
            // 
            // radioButtonRotate90
            // 
            this.radioButtonRotate90.AutoSize = true;
            this.radioButtonRotate90.Location = new System.Drawing.Point(13, 47);
            this.radioButtonRotate90.Name = "radioButtonRotate90";
            this.radioButtonRotate90.Size = new System.Drawing.Size(103, 16);
            this.radioButtonRotate90.TabIndex = 0;
            this.radioButtonRotate90.Text = "90°（時計回り）";
            this.radioButtonRotate90.UseVisualStyleBackColor = true;
            this.radioButtonRotate90.CheckedChanged += new System.EventHandler(this.radioButtonRotate90_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(10);
            this.tabPage3.Size = new System.Drawing.Size(377, 483);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "ウォーターマーク";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.numericUpDownWmarkScalingRatio);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.textBoxWatermarkPath);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.numericUpDownWmarkOpacity);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.buttonDeleteWatermark);
            this.groupBox9.Controls.Add(this.buttonLoadWatermark);
            this.groupBox9.Controls.Add(this.pictureBoxWatermark);
            this.groupBox9.Location = new System.Drawing.Point(13, 13);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox9.Size = new System.Drawing.Size(351, 206);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "画像";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 126);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 12);
            this.label25.TabIndex = 21;
            this.label25.Text = "ファイルパス:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(230, 93);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "%";
            // 
            // numericUpDownWmarkScalingRatio
            // 
            this.numericUpDownWmarkScalingRatio.Location = new System.Drawing.Point(158, 91);
            this.numericUpDownWmarkScalingRatio.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownWmarkScalingRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWmarkScalingRatio.Name = "numericUpDownWmarkScalingRatio";
            this.numericUpDownWmarkScalingRatio.Size = new System.Drawing.Size(66, 19);
            this.numericUpDownWmarkScalingRatio.TabIndex = 19;
            this.numericUpDownWmarkScalingRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownWmarkScalingRatio.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownWmarkScalingRatio.ValueChanged += new System.EventHandler(this.numericUpDownWmarkScalingRatio_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(156, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 12);
            this.label21.TabIndex = 18;
            this.label21.Text = "拡大率:";
            // 
            // textBoxWatermarkPath
            // 
            this.textBoxWatermarkPath.Location = new System.Drawing.Point(15, 141);
            this.textBoxWatermarkPath.Name = "textBoxWatermarkPath";
            this.textBoxWatermarkPath.ReadOnly = true;
            this.textBoxWatermarkPath.Size = new System.Drawing.Size(325, 19);
            this.textBoxWatermarkPath.TabIndex = 17;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(230, 47);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 16;
            this.label28.Text = "%";
            // 
            // numericUpDownWmarkOpacity
            // 
            this.numericUpDownWmarkOpacity.Location = new System.Drawing.Point(158, 45);
            this.numericUpDownWmarkOpacity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWmarkOpacity.Name = "numericUpDownWmarkOpacity";
            this.numericUpDownWmarkOpacity.Size = new System.Drawing.Size(66, 19);
            this.numericUpDownWmarkOpacity.TabIndex = 15;
            this.numericUpDownWmarkOpacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownWmarkOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownWmarkOpacity.ValueChanged += new System.EventHandler(this.numericUpDownWmarkOpacity_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(156, 30);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 12);
            this.label27.TabIndex = 14;
            this.label27.Text = "不透明度:";
            // 
            // buttonDeleteWatermark
            // 
            this.buttonDeleteWatermark.Location = new System.Drawing.Point(265, 169);
            this.buttonDeleteWatermark.Name = "buttonDeleteWatermark";
            this.buttonDeleteWatermark.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteWatermark.TabIndex = 13;
            this.buttonDeleteWatermark.Text = "削除";
            this.buttonDeleteWatermark.UseVisualStyleBackColor = true;
            this.buttonDeleteWatermark.Click += new System.EventHandler(this.buttonDeleteWatermark_Click);
            // 
            // buttonLoadWatermark
            // 
            this.buttonLoadWatermark.Location = new System.Drawing.Point(187, 169);
            this.buttonLoadWatermark.Name = "buttonLoadWatermark";
            this.buttonLoadWatermark.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadWatermark.TabIndex = 1;
            this.buttonLoadWatermark.Text = "読み込み";
            this.buttonLoadWatermark.UseVisualStyleBackColor = true;
            this.buttonLoadWatermark.Click += new System.EventHandler(this.buttonLoadWatermark_Click);
            // 
            // pictureBoxWatermark
            // 
            this.pictureBoxWatermark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxWatermark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxWatermark.Location = new System.Drawing.Point(13, 25);
            this.pictureBoxWatermark.Name = "pictureBoxWatermark";
            this.pictureBoxWatermark.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxWatermark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWatermark.TabIndex = 0;
            this.pictureBoxWatermark.TabStop = false;
            this.pictureBoxWatermark.Click += new System.EventHandler(this.pictureBoxWatermark_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButtonWmarkLeftTop);
            this.groupBox10.Controls.Add(this.radioButtonWmarkRightBottom);
            this.groupBox10.Controls.Add(this.radioButtonWmarkTop);
            this.groupBox10.Controls.Add(this.radioButtonWmarkBottom);
            this.groupBox10.Controls.Add(this.radioButtonWmarkRightTop);
            this.groupBox10.Controls.Add(this.radioButtonWmarkLeftBottom);
            this.groupBox10.Controls.Add(this.radioButtonWmarkLeft);
            this.groupBox10.Controls.Add(this.radioButtonWmarkRight);
            this.groupBox10.Controls.Add(this.radioButtonWmarkCenter);
            this.groupBox10.Location = new System.Drawing.Point(13, 225);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox10.Size = new System.Drawing.Size(351, 100);
            this.groupBox10.TabIndex = 12;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "表示位置";
            // 
            // radioButtonWmarkLeftTop
            // 
            this.radioButtonWmarkLeftTop.AutoSize = true;
            this.radioButtonWmarkLeftTop.Location = new System.Drawing.Point(13, 25);
            this.radioButtonWmarkLeftTop.Name = "radioButtonWmarkLeftTop";
            this.radioButtonWmarkLeftTop.Size = new System.Drawing.Size(47, 16);
            this.radioButtonWmarkLeftTop.TabIndex = 3;
            this.radioButtonWmarkLeftTop.Text = "左上";
            this.radioButtonWmarkLeftTop.UseVisualStyleBackColor = true;
            this.radioButtonWmarkLeftTop.CheckedChanged += new System.EventHandler(this.radioButtonWmarkLeftTop_CheckedChanged);
            // 
            // radioButtonWmarkRightBottom
            // 
            this.radioButtonWmarkRightBottom.AutoSize = true;
            this.radioButtonWmarkRightBottom.Checked = true;
            this.radioButtonWmarkRightBottom.Location = new System.Drawing.Point(134, 69);
            this.radioButtonWmarkRightBottom.Name = "radioButtonWmarkRightBottom";
            this.radioButtonWmarkRightBottom.Size = new System.Drawing.Size(47, 16);
            this.radioButtonWmarkRightBottom.TabIndex = 11;
            this.radioButtonWmarkRightBottom.TabStop = true;
            this.radioButtonWmarkRightBottom.Text = "右下";
            this.radioButtonWmarkRightBottom.UseVisualStyleBackColor = true;
            this.radioButtonWmarkRightBottom.CheckedChanged += new System.EventHandler(this.radioButtonWmarkRightBottom_CheckedChanged);
            // 
            // radioButtonWmarkTop
            // 
            this.radioButtonWmarkTop.AutoSize = true;
            this.radioButtonWmarkTop.Location = new System.Drawing.Point(79, 25);
            this.radioButtonWmarkTop.Name = "radioButtonWmarkTop";
            this.radioButtonWmarkTop.Size = new System.Drawing.Size(35, 16);
            this.radioButtonWmarkTop.TabIndex = 4;
            this.radioButtonWmarkTop.Text = "上";
            this.radioButtonWmarkTop.UseVisualStyleBackColor = true;
            this.radioButtonWmarkTop.CheckedChanged += new System.EventHandler(this.radioButtonWmarkTop_CheckedChanged);
            // 
            // radioButtonWmarkBottom
            // 
            this.radioButtonWmarkBottom.AutoSize = true;
            this.radioButtonWmarkBottom.Location = new System.Drawing.Point(79, 69);
            this.radioButtonWmarkBottom.Name = "radioButtonWmarkBottom";
            this.radioButtonWmarkBottom.Size = new System.Drawing.Size(35, 16);
            this.radioButtonWmarkBottom.TabIndex = 10;
            this.radioButtonWmarkBottom.Text = "下";
            this.radioButtonWmarkBottom.UseVisualStyleBackColor = true;
            this.radioButtonWmarkBottom.CheckedChanged += new System.EventHandler(this.radioButtonWmarkBottom_CheckedChanged);
            // 
            // radioButtonWmarkRightTop
            // 
            this.radioButtonWmarkRightTop.AutoSize = true;
            this.radioButtonWmarkRightTop.Location = new System.Drawing.Point(133, 25);
            this.radioButtonWmarkRightTop.Name = "radioButtonWmarkRightTop";
            this.radioButtonWmarkRightTop.Size = new System.Drawing.Size(47, 16);
            this.radioButtonWmarkRightTop.TabIndex = 5;
            this.radioButtonWmarkRightTop.Text = "右上";
            this.radioButtonWmarkRightTop.UseVisualStyleBackColor = true;
            this.radioButtonWmarkRightTop.CheckedChanged += new System.EventHandler(this.radioButtonWmarkRightTop_CheckedChanged);
            // 
            // radioButtonWmarkLeftBottom
            // 
            this.radioButtonWmarkLeftBottom.AutoSize = true;
            this.radioButtonWmarkLeftBottom.Location = new System.Drawing.Point(13, 69);
            this.radioButtonWmarkLeftBottom.Name = "radioButtonWmarkLeftBottom";
            this.radioButtonWmarkLeftBottom.Size = new System.Drawing.Size(47, 16);
            this.radioButtonWmarkLeftBottom.TabIndex = 9;
            this.radioButtonWmarkLeftBottom.Text = "左下";
            this.radioButtonWmarkLeftBottom.UseVisualStyleBackColor = true;
            this.radioButtonWmarkLeftBottom.CheckedChanged += new System.EventHandler(this.radioButtonWmarkLeftBottom_CheckedChanged);
            // 
            // radioButtonWmarkLeft
            // 
            this.radioButtonWmarkLeft.AutoSize = true;
            this.radioButtonWmarkLeft.Location = new System.Drawing.Point(13, 47);
            this.radioButtonWmarkLeft.Name = "radioButtonWmarkLeft";
            this.radioButtonWmarkLeft.Size = new System.Drawing.Size(35, 16);
            this.radioButtonWmarkLeft.TabIndex = 6;
            this.radioButtonWmarkLeft.Text = "左";
            this.radioButtonWmarkLeft.UseVisualStyleBackColor = true;
            this.radioButtonWmarkLeft.CheckedChanged += new System.EventHandler(this.radioButtonWmarkLeft_CheckedChanged);
            // 
            // radioButtonWmarkRight
            // 
            this.radioButtonWmarkRight.AutoSize = true;
            this.radioButtonWmarkRight.Location = new System.Drawing.Point(134, 47);
            this.radioButtonWmarkRight.Name = "radioButtonWmarkRight";
            this.radioButtonWmarkRight.Size = new System.Drawing.Size(35, 16);
            this.radioButtonWmarkRight.TabIndex = 8;
            this.radioButtonWmarkRight.Text = "右";
            this.radioButtonWmarkRight.UseVisualStyleBackColor = true;
            this.radioButtonWmarkRight.CheckedChanged += new System.EventHandler(this.radioButtonWmarkRight_CheckedChanged);
            // 
            // radioButtonWmarkCenter
            // 
            this.radioButtonWmarkCenter.AutoSize = true;
            this.radioButtonWmarkCenter.Location = new System.Drawing.Point(79, 47);
            this.radioButtonWmarkCenter.Name = "radioButtonWmarkCenter";
            this.radioButtonWmarkCenter.Size = new System.Drawing.Size(47, 16);
            this.radioButtonWmarkCenter.TabIndex = 7;
            this.radioButtonWmarkCenter.Text = "中央";
            this.radioButtonWmarkCenter.UseVisualStyleBackColor = true;
            this.radioButtonWmarkCenter.CheckedChanged += new System.EventHandler(this.radioButtonWmarkCenter_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.numericUpDownWmarkOffsetX);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.numericUpDownWmarkOffsetY);
            this.groupBox8.Location = new System.Drawing.Point(13, 331);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox8.Size = new System.Drawing.Size(351, 62);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "オフセット";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 12);
            this.label23.TabIndex = 8;
            this.label23.Text = "X:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(103, 27);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 7;
            this.label24.Text = "px";
            // 
            // numericUpDownWmarkOffsetX
            // 
            this.numericUpDownWmarkOffsetX.Location = new System.Drawing.Point(34, 25);
            this.numericUpDownWmarkOffsetX.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownWmarkOffsetX.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUpDownWmarkOffsetX.Name = "numericUpDownWmarkOffsetX";
            this.numericUpDownWmarkOffsetX.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownWmarkOffsetX.TabIndex = 6;
            this.numericUpDownWmarkOffsetX.ValueChanged += new System.EventHandler(this.numericUpDownWmarkOffsetX_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(133, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "Y:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(222, 27);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "px";
            // 
            // numericUpDownWmarkOffsetY
            // 
            this.numericUpDownWmarkOffsetY.Location = new System.Drawing.Point(153, 25);
            this.numericUpDownWmarkOffsetY.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownWmarkOffsetY.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUpDownWmarkOffsetY.Name = "numericUpDownWmarkOffsetY";
            this.numericUpDownWmarkOffsetY.Size = new System.Drawing.Size(63, 19);
            this.numericUpDownWmarkOffsetY.TabIndex = 0;
            this.numericUpDownWmarkOffsetY.ValueChanged += new System.EventHandler(this.numericUpDownWmarkOffsetY_ValueChanged);
            // 
            // checkBoxRealtimePreview
            // 
            this.checkBoxRealtimePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRealtimePreview.AutoSize = true;
            this.checkBoxRealtimePreview.Checked = true;
            this.checkBoxRealtimePreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRealtimePreview.Location = new System.Drawing.Point(522, 535);
            this.checkBoxRealtimePreview.Name = "checkBoxRealtimePreview";
            this.checkBoxRealtimePreview.Size = new System.Drawing.Size(121, 16);
            this.checkBoxRealtimePreview.TabIndex = 14;
            this.checkBoxRealtimePreview.Text = "リアルタイムプレビュー";
            this.checkBoxRealtimePreview.UseVisualStyleBackColor = true;
            this.checkBoxRealtimePreview.CheckedChanged += new System.EventHandler(this.checkBoxRealtimePreview_CheckedChanged);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreview.Location = new System.Drawing.Point(441, 531);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 13;
            this.buttonPreview.Text = "プレビュー";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.buttonProcess;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 569);
            this.Controls.Add(this.checkBoxRealtimePreview);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelFiles);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonProcess);
            this.MinimumSize = new System.Drawing.Size(780, 500);
            this.Name = "Form1";
            this.Text = "RecolorTool";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Click += new System.EventHandler(this.Form1_Click);
            this.contextMenuStripFileList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverlayColor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUnderlayColor)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxResize.ResumeLayout(false);
            this.groupBoxResize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResizeWidth)).EndInit();
            this.panelFiles.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorSample)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR)).EndInit();
            this.tabPageResize.ResumeLayout(false);
            this.tabPageResize.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkScalingRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWatermark)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWmarkOffsetY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonProcess;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox pictureBoxOverlayColor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonDestination;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxDest;
        private System.Windows.Forms.Button buttonAddFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFileType;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFileList;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxUnderlayColor;
        private System.Windows.Forms.CheckBox checkBoxLuminanceToAlpha;
        private System.Windows.Forms.CheckBox checkBoxUnderlayEnabled;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxResize;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxPrefix;
        private System.Windows.Forms.TextBox textBoxSuffix;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelFiles;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox checkBoxInvertAlpha;
        private System.Windows.Forms.Button buttonAddFolder;
        private System.Windows.Forms.CheckBox checkBoxOverlayEnabled;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TrackBar trackBarH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBoxColorPreview;
        private System.Windows.Forms.PictureBox pictureBoxColorSample;
        private System.Windows.Forms.TabPage tabPageResize;
        private System.Windows.Forms.TrackBar trackBarS;
        private System.Windows.Forms.NumericUpDown numericUpDownV;
        private System.Windows.Forms.NumericUpDown numericUpDownS;
        private System.Windows.Forms.NumericUpDown numericUpDownH;
        private System.Windows.Forms.CheckBox checkBoxGrayScale;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBoxLockAspectRatio;
        private System.Windows.Forms.ComboBox comboBoxScalingMethod;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.CheckBox checkBoxWithinSize;
        private System.Windows.Forms.NumericUpDown numericUpDownGamma;
        private System.Windows.Forms.TrackBar trackBarGamma;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TrackBar trackBarV;
        private System.Windows.Forms.CheckBox checkBoxRealtimePreview;
        private System.Windows.Forms.NumericUpDown numericUpDownContrast;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonResetColor;
        private System.Windows.Forms.NumericUpDown numericUpDownResizeHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownResizeWidth;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBoxBinalize;
        private System.Windows.Forms.CheckBox checkBoxInvertColor;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBoxFlipX;
        private System.Windows.Forms.CheckBox checkBoxFlipY;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButtonRotate180;
        private System.Windows.Forms.RadioButton radioButtonRotate270;
        private System.Windows.Forms.RadioButton radioButtonRotate90;
        private System.Windows.Forms.RadioButton radioButtonRotate0;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button buttonDeleteWatermark;
        private System.Windows.Forms.Button buttonLoadWatermark;
        private System.Windows.Forms.PictureBox pictureBoxWatermark;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButtonWmarkLeftTop;
        private System.Windows.Forms.RadioButton radioButtonWmarkRightBottom;
        private System.Windows.Forms.RadioButton radioButtonWmarkTop;
        private System.Windows.Forms.RadioButton radioButtonWmarkBottom;
        private System.Windows.Forms.RadioButton radioButtonWmarkRightTop;
        private System.Windows.Forms.RadioButton radioButtonWmarkLeftBottom;
        private System.Windows.Forms.RadioButton radioButtonWmarkLeft;
        private System.Windows.Forms.RadioButton radioButtonWmarkRight;
        private System.Windows.Forms.RadioButton radioButtonWmarkCenter;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDownWmarkOffsetX;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownWmarkOffsetY;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericUpDownWmarkOpacity;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxWatermarkPath;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDownWmarkScalingRatio;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonExportSetting;
        private System.Windows.Forms.Button buttonImportSetting;
        private System.Windows.Forms.ComboBox comboBoxUnit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxResizeEnabled;
        private System.Windows.Forms.CheckBox checkBoxShrinkOnly;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownB;
        private System.Windows.Forms.TrackBar trackBarB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownG;
        private System.Windows.Forms.TrackBar trackBarG;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownR;
        private System.Windows.Forms.TrackBar trackBarR;
        private System.Windows.Forms.Button buttonResetRgb;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.CheckBox checkBoxSameFolder;
    }
}
