namespace nordeRen
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new nordeRen.DataDefinition();
            this.btnStart = new System.Windows.Forms.Button();
            this.boxesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pOverdueBoxes = new System.Windows.Forms.FlowLayoutPanel();
            this.lbLessions = new System.Windows.Forms.ListBox();
            this.cbExamMode = new System.Windows.Forms.CheckBox();
            this.pMain = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblCorrect = new System.Windows.Forms.TextBox();
            this.lblHelp = new System.Windows.Forms.TextBox();
            this.lblAskFor = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbAnswer = new System.Windows.Forms.TextBox();
            this.lblAnswerField = new System.Windows.Forms.Label();
            this.notificationImage = new System.Windows.Forms.PictureBox();
            this.btnOkAnyway = new System.Windows.Forms.LinkLabel();
            this.btnSkip = new System.Windows.Forms.LinkLabel();
            this.cbShowHelp = new System.Windows.Forms.CheckBox();
            this.wordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.rbLessions = new System.Windows.Forms.RadioButton();
            this.rbBoxes = new System.Windows.Forms.RadioButton();
            this.tvBoxes = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.mainFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pHeadLine = new System.Windows.Forms.Panel();
            this.lblSubHeadline = new System.Windows.Forms.Label();
            this.lblHeadLine = new System.Windows.Forms.Label();
            this.pFilter = new System.Windows.Forms.Panel();
            this.line2 = new nordeRen.Line();
            this.pFilters = new System.Windows.Forms.FlowLayoutPanel();
            this.lineLanguageModes = new nordeRen.Line();
            this.pLanguageModes = new System.Windows.Forms.FlowLayoutPanel();
            this.lineOverdueBoxes = new nordeRen.Line();
            this.pOptionsExpanded = new System.Windows.Forms.Panel();
            this.llCancelRound = new System.Windows.Forms.LinkLabel();
            this.btnQuickEdit = new System.Windows.Forms.LinkLabel();
            this.pSizeMaker = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLession = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBoxes = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDict = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonQuit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusCorrect = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusWrong = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusOnlineTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.lessionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxesBindingSource)).BeginInit();
            this.pMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notificationImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordsBindingSource)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.mainFlowPanel.SuspendLayout();
            this.pHeadLine.SuspendLayout();
            this.pFilter.SuspendLayout();
            this.pOptionsExpanded.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lessionsBindingSource
            // 
            this.lessionsBindingSource.DataMember = "Lessions";
            this.lessionsBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.Image = global::nordeRen.Properties.Resources.go;
            this.btnStart.Location = new System.Drawing.Point(315, 139);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(93, 33);
            this.btnStart.TabIndex = 16;
            this.btnStart.Text = "Starten";
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // boxesBindingSource
            // 
            this.boxesBindingSource.DataMember = "Boxes";
            this.boxesBindingSource.DataSource = this.dataSet1;
            // 
            // pOverdueBoxes
            // 
            this.pOverdueBoxes.AutoScroll = true;
            this.pOverdueBoxes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pOverdueBoxes.Location = new System.Drawing.Point(16, 167);
            this.pOverdueBoxes.Margin = new System.Windows.Forms.Padding(0);
            this.pOverdueBoxes.Name = "pOverdueBoxes";
            this.pOverdueBoxes.Size = new System.Drawing.Size(279, 76);
            this.pOverdueBoxes.TabIndex = 18;
            // 
            // lbLessions
            // 
            this.lbLessions.DataSource = this.lessionsBindingSource;
            this.lbLessions.DisplayMember = "countCaption";
            this.lbLessions.FormattingEnabled = true;
            this.lbLessions.Location = new System.Drawing.Point(16, 32);
            this.lbLessions.Name = "lbLessions";
            this.lbLessions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbLessions.Size = new System.Drawing.Size(279, 108);
            this.lbLessions.TabIndex = 5;
            this.lbLessions.ValueMember = "ID";
            // 
            // cbExamMode
            // 
            this.cbExamMode.AutoSize = true;
            this.cbExamMode.Location = new System.Drawing.Point(429, 148);
            this.cbExamMode.Name = "cbExamMode";
            this.cbExamMode.Size = new System.Drawing.Size(99, 17);
            this.cbExamMode.TabIndex = 17;
            this.cbExamMode.Text = "Prüfungsmodus";
            this.cbExamMode.UseVisualStyleBackColor = true;
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.Transparent;
            this.pMain.Controls.Add(this.lblCount);
            this.pMain.Controls.Add(this.lblCorrect);
            this.pMain.Controls.Add(this.lblHelp);
            this.pMain.Controls.Add(this.lblAskFor);
            this.pMain.Controls.Add(this.btnOK);
            this.pMain.Controls.Add(this.tbAnswer);
            this.pMain.Controls.Add(this.lblAnswerField);
            this.pMain.Controls.Add(this.notificationImage);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMain.Location = new System.Drawing.Point(4, 400);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(1);
            this.pMain.Size = new System.Drawing.Size(650, 148);
            this.pMain.TabIndex = 14;
            this.pMain.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(4, 1);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(30, 13);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "0 / 0";
            // 
            // lblCorrect
            // 
            this.lblCorrect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCorrect.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblCorrect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCorrect.Location = new System.Drawing.Point(116, 81);
            this.lblCorrect.Name = "lblCorrect";
            this.lblCorrect.ReadOnly = true;
            this.lblCorrect.Size = new System.Drawing.Size(440, 13);
            this.lblCorrect.TabIndex = 16;
            this.lblCorrect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCorrect.WordWrap = false;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblHelp.Location = new System.Drawing.Point(116, 62);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.ReadOnly = true;
            this.lblHelp.Size = new System.Drawing.Size(440, 13);
            this.lblHelp.TabIndex = 6;
            this.lblHelp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblHelp.WordWrap = false;
            // 
            // lblAskFor
            // 
            this.lblAskFor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAskFor.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblAskFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAskFor.Location = new System.Drawing.Point(116, 43);
            this.lblAskFor.Name = "lblAskFor";
            this.lblAskFor.ReadOnly = true;
            this.lblAskFor.Size = new System.Drawing.Size(440, 13);
            this.lblAskFor.TabIndex = 5;
            this.lblAskFor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblAskFor.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(562, 97);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(71, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbAnswer
            // 
            this.tbAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnswer.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbAnswer.Location = new System.Drawing.Point(116, 100);
            this.tbAnswer.Name = "tbAnswer";
            this.tbAnswer.Size = new System.Drawing.Size(440, 20);
            this.tbAnswer.TabIndex = 2;
            this.tbAnswer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAnswer_KeyPress);
            // 
            // lblAnswerField
            // 
            this.lblAnswerField.AutoSize = true;
            this.lblAnswerField.Location = new System.Drawing.Point(20, 103);
            this.lblAnswerField.Name = "lblAnswerField";
            this.lblAnswerField.Size = new System.Drawing.Size(70, 13);
            this.lblAnswerField.TabIndex = 4;
            this.lblAnswerField.Text = "Übersetzung:";
            // 
            // notificationImage
            // 
            this.notificationImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.notificationImage.Location = new System.Drawing.Point(10, 43);
            this.notificationImage.Name = "notificationImage";
            this.notificationImage.Size = new System.Drawing.Size(100, 100);
            this.notificationImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.notificationImage.TabIndex = 19;
            this.notificationImage.TabStop = false;
            // 
            // btnOkAnyway
            // 
            this.btnOkAnyway.AutoSize = true;
            this.btnOkAnyway.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkAnyway.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnOkAnyway.Location = new System.Drawing.Point(348, 15);
            this.btnOkAnyway.Name = "btnOkAnyway";
            this.btnOkAnyway.Size = new System.Drawing.Size(87, 13);
            this.btnOkAnyway.TabIndex = 17;
            this.btnOkAnyway.TabStop = true;
            this.btnOkAnyway.Text = "Als richtig werten";
            this.btnOkAnyway.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOkAnyway_LinkClicked);
            // 
            // btnSkip
            // 
            this.btnSkip.AutoSize = true;
            this.btnSkip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSkip.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnSkip.Location = new System.Drawing.Point(131, 15);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(70, 13);
            this.btnSkip.TabIndex = 16;
            this.btnSkip.TabStop = true;
            this.btnSkip.Text = "Überspringen";
            this.btnSkip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnSkip_LinkClicked);
            // 
            // cbShowHelp
            // 
            this.cbShowHelp.AutoSize = true;
            this.cbShowHelp.Location = new System.Drawing.Point(16, 14);
            this.cbShowHelp.Name = "cbShowHelp";
            this.cbShowHelp.Size = new System.Drawing.Size(93, 17);
            this.cbShowHelp.TabIndex = 15;
            this.cbShowHelp.Text = "Hilfe anzeigen";
            this.cbShowHelp.UseVisualStyleBackColor = true;
            this.cbShowHelp.CheckedChanged += new System.EventHandler(this.cbShowHelp_CheckedChanged);
            // 
            // wordsBindingSource
            // 
            this.wordsBindingSource.DataMember = "FK_Lessions_Words";
            this.wordsBindingSource.DataSource = this.lessionsBindingSource;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Lernen nach:";
            // 
            // rbLessions
            // 
            this.rbLessions.AutoSize = true;
            this.rbLessions.BackColor = System.Drawing.Color.Transparent;
            this.rbLessions.Checked = true;
            this.rbLessions.Location = new System.Drawing.Point(102, 8);
            this.rbLessions.Name = "rbLessions";
            this.rbLessions.Size = new System.Drawing.Size(72, 17);
            this.rbLessions.TabIndex = 1;
            this.rbLessions.TabStop = true;
            this.rbLessions.Text = "Lektionen";
            this.rbLessions.UseVisualStyleBackColor = false;
            this.rbLessions.CheckedChanged += new System.EventHandler(this.ModeChanged);
            // 
            // rbBoxes
            // 
            this.rbBoxes.AutoSize = true;
            this.rbBoxes.BackColor = System.Drawing.Color.Transparent;
            this.rbBoxes.Location = new System.Drawing.Point(180, 8);
            this.rbBoxes.Name = "rbBoxes";
            this.rbBoxes.Size = new System.Drawing.Size(72, 17);
            this.rbBoxes.TabIndex = 0;
            this.rbBoxes.Text = "Lernkartei";
            this.rbBoxes.UseVisualStyleBackColor = false;
            this.rbBoxes.CheckedChanged += new System.EventHandler(this.ModeChanged);
            // 
            // tvBoxes
            // 
            this.tvBoxes.CheckBoxes = true;
            this.tvBoxes.ImageIndex = 0;
            this.tvBoxes.ImageList = this.imageList1;
            this.tvBoxes.Location = new System.Drawing.Point(315, 192);
            this.tvBoxes.Name = "tvBoxes";
            this.tvBoxes.SelectedImageIndex = 0;
            this.tvBoxes.Size = new System.Drawing.Size(279, 82);
            this.tvBoxes.TabIndex = 37;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folderClosed.ico");
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.mainFlowPanel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel2);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(788, 733);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(788, 733);
            this.toolStripContainer1.TabIndex = 30;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // mainFlowPanel
            // 
            this.mainFlowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainFlowPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainFlowPanel.Controls.Add(this.pHeadLine);
            this.mainFlowPanel.Controls.Add(this.pFilter);
            this.mainFlowPanel.Controls.Add(this.pMain);
            this.mainFlowPanel.Controls.Add(this.pOptionsExpanded);
            this.mainFlowPanel.Controls.Add(this.pSizeMaker);
            this.mainFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.mainFlowPanel.Location = new System.Drawing.Point(3, 71);
            this.mainFlowPanel.Name = "mainFlowPanel";
            this.mainFlowPanel.Padding = new System.Windows.Forms.Padding(1);
            this.mainFlowPanel.Size = new System.Drawing.Size(773, 637);
            this.mainFlowPanel.TabIndex = 0;
            this.mainFlowPanel.WrapContents = false;
            this.mainFlowPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mainFlowPanel_Paint);
            // 
            // pHeadLine
            // 
            this.pHeadLine.Controls.Add(this.lblSubHeadline);
            this.pHeadLine.Controls.Add(this.lblHeadLine);
            this.pHeadLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeadLine.Location = new System.Drawing.Point(1, 1);
            this.pHeadLine.Margin = new System.Windows.Forms.Padding(0);
            this.pHeadLine.Name = "pHeadLine";
            this.pHeadLine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pHeadLine.Size = new System.Drawing.Size(656, 51);
            this.pHeadLine.TabIndex = 0;
            this.pHeadLine.Paint += new System.Windows.Forms.PaintEventHandler(this.pLearnMode_Paint);
            // 
            // lblSubHeadline
            // 
            this.lblSubHeadline.AutoSize = true;
            this.lblSubHeadline.Location = new System.Drawing.Point(23, 28);
            this.lblSubHeadline.Name = "lblSubHeadline";
            this.lblSubHeadline.Size = new System.Drawing.Size(412, 13);
            this.lblSubHeadline.TabIndex = 4;
            this.lblSubHeadline.Text = "Stellen Sie hier die gewünschte Abfragemethode ein um eine Abfragerunde zu starten.";
            // 
            // lblHeadLine
            // 
            this.lblHeadLine.AutoSize = true;
            this.lblHeadLine.Font = new System.Drawing.Font("Tahoma", 18.4F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblHeadLine.Location = new System.Drawing.Point(12, 5);
            this.lblHeadLine.Name = "lblHeadLine";
            this.lblHeadLine.Size = new System.Drawing.Size(172, 23);
            this.lblHeadLine.TabIndex = 3;
            this.lblHeadLine.Text = "Fragerunde starten";
            // 
            // pFilter
            // 
            this.pFilter.AutoSize = true;
            this.pFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pFilter.Controls.Add(this.line2);
            this.pFilter.Controls.Add(this.pFilters);
            this.pFilter.Controls.Add(this.lineLanguageModes);
            this.pFilter.Controls.Add(this.pLanguageModes);
            this.pFilter.Controls.Add(this.pOverdueBoxes);
            this.pFilter.Controls.Add(this.lbLessions);
            this.pFilter.Controls.Add(this.lineOverdueBoxes);
            this.pFilter.Controls.Add(this.cbExamMode);
            this.pFilter.Controls.Add(this.btnStart);
            this.pFilter.Controls.Add(this.tvBoxes);
            this.pFilter.Controls.Add(this.rbBoxes);
            this.pFilter.Controls.Add(this.label1);
            this.pFilter.Controls.Add(this.rbLessions);
            this.pFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pFilter.Location = new System.Drawing.Point(1, 52);
            this.pFilter.Margin = new System.Windows.Forms.Padding(0);
            this.pFilter.Name = "pFilter";
            this.pFilter.Size = new System.Drawing.Size(656, 345);
            this.pFilter.TabIndex = 31;
            // 
            // line2
            // 
            this.line2.Location = new System.Drawing.Point(315, 12);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(297, 13);
            this.line2.TabIndex = 39;
            this.line2.Text = "Filter";
            // 
            // pFilters
            // 
            this.pFilters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pFilters.Location = new System.Drawing.Point(315, 32);
            this.pFilters.Margin = new System.Windows.Forms.Padding(0);
            this.pFilters.Name = "pFilters";
            this.pFilters.Size = new System.Drawing.Size(297, 104);
            this.pFilters.TabIndex = 38;
            this.pFilters.WrapContents = false;
            // 
            // lineLanguageModes
            // 
            this.lineLanguageModes.Location = new System.Drawing.Point(16, 250);
            this.lineLanguageModes.Name = "lineLanguageModes";
            this.lineLanguageModes.Size = new System.Drawing.Size(279, 13);
            this.lineLanguageModes.TabIndex = 37;
            this.lineLanguageModes.Text = "Sprachkombinationen";
            // 
            // pLanguageModes
            // 
            this.pLanguageModes.Location = new System.Drawing.Point(16, 266);
            this.pLanguageModes.Margin = new System.Windows.Forms.Padding(0);
            this.pLanguageModes.Name = "pLanguageModes";
            this.pLanguageModes.Size = new System.Drawing.Size(279, 79);
            this.pLanguageModes.TabIndex = 36;
            // 
            // lineOverdueBoxes
            // 
            this.lineOverdueBoxes.Location = new System.Drawing.Point(16, 148);
            this.lineOverdueBoxes.Name = "lineOverdueBoxes";
            this.lineOverdueBoxes.Size = new System.Drawing.Size(279, 13);
            this.lineOverdueBoxes.TabIndex = 21;
            this.lineOverdueBoxes.Text = "Fällige Fächer";
            // 
            // pOptionsExpanded
            // 
            this.pOptionsExpanded.BackColor = System.Drawing.SystemColors.Window;
            this.pOptionsExpanded.Controls.Add(this.llCancelRound);
            this.pOptionsExpanded.Controls.Add(this.btnQuickEdit);
            this.pOptionsExpanded.Controls.Add(this.cbShowHelp);
            this.pOptionsExpanded.Controls.Add(this.btnOkAnyway);
            this.pOptionsExpanded.Controls.Add(this.btnSkip);
            this.pOptionsExpanded.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOptionsExpanded.Location = new System.Drawing.Point(1, 551);
            this.pOptionsExpanded.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pOptionsExpanded.Name = "pOptionsExpanded";
            this.pOptionsExpanded.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pOptionsExpanded.Size = new System.Drawing.Size(656, 40);
            this.pOptionsExpanded.TabIndex = 28;
            this.pOptionsExpanded.Paint += new System.Windows.Forms.PaintEventHandler(this.optionsPanels_Paint);
            // 
            // llCancelRound
            // 
            this.llCancelRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llCancelRound.AutoSize = true;
            this.llCancelRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llCancelRound.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llCancelRound.Location = new System.Drawing.Point(543, 15);
            this.llCancelRound.Name = "llCancelRound";
            this.llCancelRound.Size = new System.Drawing.Size(93, 13);
            this.llCancelRound.TabIndex = 32;
            this.llCancelRound.TabStop = true;
            this.llCancelRound.Text = "Runde abbrechen";
            this.llCancelRound.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCancelRound_LinkClicked);
            // 
            // btnQuickEdit
            // 
            this.btnQuickEdit.AutoSize = true;
            this.btnQuickEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuickEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnQuickEdit.Location = new System.Drawing.Point(224, 15);
            this.btnQuickEdit.Name = "btnQuickEdit";
            this.btnQuickEdit.Size = new System.Drawing.Size(98, 13);
            this.btnQuickEdit.TabIndex = 31;
            this.btnQuickEdit.TabStop = true;
            this.btnQuickEdit.Text = "Schnellbearbeitung";
            this.btnQuickEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnQuickEdit_LinkClicked);
            // 
            // pSizeMaker
            // 
            this.pSizeMaker.Location = new System.Drawing.Point(4, 595);
            this.pSizeMaker.Name = "pSizeMaker";
            this.pSizeMaker.Size = new System.Drawing.Size(650, 1);
            this.pSizeMaker.TabIndex = 32;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLession,
            this.toolStripButtonBoxes,
            this.toolStripButtonSettings,
            this.toolStripButtonDict,
            this.toolStripButtonAbout,
            this.toolStripButtonQuit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 38);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.toolStrip1.Size = new System.Drawing.Size(788, 30);
            this.toolStrip1.TabIndex = 25;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButtonLession
            // 
            this.toolStripButtonLession.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLession.Name = "toolStripButtonLession";
            this.toolStripButtonLession.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonLession.Size = new System.Drawing.Size(122, 27);
            this.toolStripButtonLession.Text = "Lektionen bearbeiten";
            // 
            // toolStripButtonBoxes
            // 
            this.toolStripButtonBoxes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBoxes.Name = "toolStripButtonBoxes";
            this.toolStripButtonBoxes.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonBoxes.Size = new System.Drawing.Size(124, 27);
            this.toolStripButtonBoxes.Text = "Lernkartei bearbeiten";
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonSettings.Size = new System.Drawing.Size(97, 27);
            this.toolStripButtonSettings.Text = "Projektoptionen";
            // 
            // toolStripButtonDict
            // 
            this.toolStripButtonDict.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDict.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDict.Image")));
            this.toolStripButtonDict.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDict.Name = "toolStripButtonDict";
            this.toolStripButtonDict.Size = new System.Drawing.Size(68, 27);
            this.toolStripButtonDict.Text = "Wörterbuch";
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonAbout.Size = new System.Drawing.Size(41, 27);
            this.toolStripButtonAbout.Text = "Info";
            // 
            // toolStripButtonQuit
            // 
            this.toolStripButtonQuit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonQuit.Name = "toolStripButtonQuit";
            this.toolStripButtonQuit.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButtonQuit.Size = new System.Drawing.Size(63, 27);
            this.toolStripButtonQuit.Text = "Beenden";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusCorrect,
            this.statusWrong,
            this.statusOnlineTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 711);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(788, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusCorrect
            // 
            this.statusCorrect.Image = global::nordeRen.Properties.Resources.okSmall;
            this.statusCorrect.Name = "statusCorrect";
            this.statusCorrect.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.statusCorrect.Size = new System.Drawing.Size(145, 17);
            this.statusCorrect.Text = "toolStripStatusLabel2";
            this.statusCorrect.Visible = false;
            // 
            // statusWrong
            // 
            this.statusWrong.Image = global::nordeRen.Properties.Resources.errorSmall;
            this.statusWrong.Name = "statusWrong";
            this.statusWrong.Size = new System.Drawing.Size(125, 17);
            this.statusWrong.Text = "toolStripStatusLabel3";
            this.statusWrong.Visible = false;
            // 
            // statusOnlineTime
            // 
            this.statusOnlineTime.Name = "statusOnlineTime";
            this.statusOnlineTime.Size = new System.Drawing.Size(773, 17);
            this.statusOnlineTime.Spring = true;
            this.statusOnlineTime.Text = "-";
            this.statusOnlineTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 38);
            this.panel2.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "nordeRen";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 733);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(660, 475);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "nordeRen";
            this.ResizeBegin += new System.EventHandler(this.Form1_ResizeBegin);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lessionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxesBindingSource)).EndInit();
            this.pMain.ResumeLayout(false);
            this.pMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notificationImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordsBindingSource)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.mainFlowPanel.ResumeLayout(false);
            this.mainFlowPanel.PerformLayout();
            this.pHeadLine.ResumeLayout(false);
            this.pHeadLine.PerformLayout();
            this.pFilter.ResumeLayout(false);
            this.pFilter.PerformLayout();
            this.pOptionsExpanded.ResumeLayout(false);
            this.pOptionsExpanded.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.BindingSource lessionsBindingSource;
        internal DataDefinition dataSet1;
        private System.Windows.Forms.BindingSource wordsBindingSource;
        private System.Windows.Forms.CheckBox cbShowHelp;
        private System.Windows.Forms.Panel pMain;
        private System.Windows.Forms.TextBox tbAnswer;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.ListBox lbLessions;
        private System.Windows.Forms.CheckBox cbExamMode;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblAnswerField;
        private System.Windows.Forms.TextBox lblHelp;
        private System.Windows.Forms.TextBox lblAskFor;
        private System.Windows.Forms.TextBox lblCorrect;
        private System.Windows.Forms.BindingSource boxesBindingSource;
        private System.Windows.Forms.FlowLayoutPanel pOverdueBoxes;
        private System.Windows.Forms.LinkLabel btnOkAnyway;
        private System.Windows.Forms.LinkLabel btnSkip;
        private System.Windows.Forms.RadioButton rbLessions;
        private System.Windows.Forms.RadioButton rbBoxes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripButton toolStripButtonBoxes;
        private System.Windows.Forms.ToolStripButton toolStripButtonLession;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton toolStripButtonQuit;
        private System.Windows.Forms.Panel pFilter;
        private System.Windows.Forms.FlowLayoutPanel mainFlowPanel;
        private System.Windows.Forms.Panel pHeadLine;
        private System.Windows.Forms.Panel pSizeMaker;
        private System.Windows.Forms.Label lblHeadLine;
        private System.Windows.Forms.Panel pOptionsExpanded;
        private System.Windows.Forms.Label lblSubHeadline;
        private System.Windows.Forms.LinkLabel btnQuickEdit;
        private System.Windows.Forms.PictureBox notificationImage;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Line lineOverdueBoxes;
        private System.Windows.Forms.TreeView tvBoxes;
        private System.Windows.Forms.ToolStripStatusLabel statusOnlineTime;
        private System.Windows.Forms.ToolStripButton toolStripButtonDict;
        private System.Windows.Forms.LinkLabel llCancelRound;
        private Line lineLanguageModes;
        private System.Windows.Forms.FlowLayoutPanel pLanguageModes;
        private Line line2;
        private System.Windows.Forms.FlowLayoutPanel pFilters;
        private System.Windows.Forms.ToolStripStatusLabel statusCorrect;
        private System.Windows.Forms.ToolStripStatusLabel statusWrong;
        private System.Windows.Forms.ImageList imageList1;
    }
}
