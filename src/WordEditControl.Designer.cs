namespace nordeRen {
    partial class WordEditControl {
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lang1Label = new System.Windows.Forms.Label();
            this.lang1TextBox = new System.Windows.Forms.TextBox();
            this.lang2Label = new System.Windows.Forms.Label();
            this.lang2TextBox = new System.Windows.Forms.TextBox();
            this.lang3Label = new System.Windows.Forms.Label();
            this.lang3TextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSign = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dictLoader = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lang1Label
            // 
            this.lang1Label.AutoSize = true;
            this.lang1Label.Location = new System.Drawing.Point(0, 3);
            this.lang1Label.Name = "lang1Label";
            this.lang1Label.Size = new System.Drawing.Size(40, 13);
            this.lang1Label.TabIndex = 24;
            this.lang1Label.Text = "Lang1:";
            // 
            // lang1TextBox
            // 
            this.lang1TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lang1TextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.lang1TextBox.Location = new System.Drawing.Point(80, 0);
            this.lang1TextBox.Name = "lang1TextBox";
            this.lang1TextBox.Size = new System.Drawing.Size(399, 20);
            this.lang1TextBox.TabIndex = 25;
            this.lang1TextBox.Tag = "";
            this.lang1TextBox.Enter += new System.EventHandler(this.lang1TextBox_Enter);
            this.lang1TextBox.Leave += new System.EventHandler(this.valueChanged);
            this.lang1TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.langTextBox_KeyUp);
            // 
            // lang2Label
            // 
            this.lang2Label.AutoSize = true;
            this.lang2Label.Location = new System.Drawing.Point(0, 29);
            this.lang2Label.Name = "lang2Label";
            this.lang2Label.Size = new System.Drawing.Size(40, 13);
            this.lang2Label.TabIndex = 26;
            this.lang2Label.Text = "Lang2:";
            // 
            // lang2TextBox
            // 
            this.lang2TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lang2TextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.lang2TextBox.Location = new System.Drawing.Point(80, 26);
            this.lang2TextBox.Name = "lang2TextBox";
            this.lang2TextBox.Size = new System.Drawing.Size(399, 20);
            this.lang2TextBox.TabIndex = 27;
            this.lang2TextBox.Tag = "";
            this.lang2TextBox.Enter += new System.EventHandler(this.lang1TextBox_Enter);
            this.lang2TextBox.Leave += new System.EventHandler(this.valueChanged);
            this.lang2TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.langTextBox_KeyUp);
            // 
            // lang3Label
            // 
            this.lang3Label.AutoSize = true;
            this.lang3Label.Location = new System.Drawing.Point(0, 55);
            this.lang3Label.Name = "lang3Label";
            this.lang3Label.Size = new System.Drawing.Size(40, 13);
            this.lang3Label.TabIndex = 28;
            this.lang3Label.Text = "Lang3:";
            // 
            // lang3TextBox
            // 
            this.lang3TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lang3TextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.lang3TextBox.Location = new System.Drawing.Point(80, 52);
            this.lang3TextBox.Name = "lang3TextBox";
            this.lang3TextBox.Size = new System.Drawing.Size(399, 20);
            this.lang3TextBox.TabIndex = 29;
            this.lang3TextBox.Tag = "";
            this.lang3TextBox.Enter += new System.EventHandler(this.lang1TextBox_Enter);
            this.lang3TextBox.Leave += new System.EventHandler(this.valueChanged);
            this.lang3TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.langTextBox_KeyUp);
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.lang1Label);
            this.panel1.Controls.Add(this.lang1TextBox);
            this.panel1.Controls.Add(this.lang2Label);
            this.panel1.Controls.Add(this.lang2TextBox);
            this.panel1.Controls.Add(this.lang3Label);
            this.panel1.Controls.Add(this.lang3TextBox);
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(479, 77);
            this.panel1.TabIndex = 30;
            // 
            // lblSign
            // 
            this.lblSign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSign.AutoSize = true;
            this.lblSign.Location = new System.Drawing.Point(10, 10);
            this.lblSign.Margin = new System.Windows.Forms.Padding(10);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(459, 13);
            this.lblSign.TabIndex = 31;
            this.lblSign.Text = "lblSign";
            this.lblSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSign.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.lblSign);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(479, 110);
            this.flowLayoutPanel1.TabIndex = 32;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // dictLoader
            // 
            this.dictLoader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dictLoader_DoWork);
            // 
            // WordEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "WordEditControl";
            this.Size = new System.Drawing.Size(479, 110);
            this.Resize += new System.EventHandler(this.WordEditControl_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lang1Label;
        private System.Windows.Forms.TextBox lang1TextBox;
        private System.Windows.Forms.Label lang2Label;
        private System.Windows.Forms.TextBox lang2TextBox;
        private System.Windows.Forms.Label lang3Label;
        private System.Windows.Forms.TextBox lang3TextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSign;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.ComponentModel.BackgroundWorker dictLoader;
    }
}
