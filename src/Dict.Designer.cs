namespace nordeRen
{
    partial class Dict
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSearchFor = new System.Windows.Forms.TextBox();
            this.dgvResults = new nordeRen.bralevoGrid();
            this.l1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.l2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.l3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbLang1 = new System.Windows.Forms.RadioButton();
            this.rbLang2 = new System.Windows.Forms.RadioButton();
            this.rbLang3 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cbExactMatch = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Enabled = false;
            this.btnGo.Location = new System.Drawing.Point(305, 12);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(75, 23);
            this.btnGo.TabIndex = 1;
            this.btnGo.Text = "Suchen";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(305, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Suchbegriff";
            // 
            // tbSearchFor
            // 
            this.tbSearchFor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearchFor.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbSearchFor.Location = new System.Drawing.Point(79, 14);
            this.tbSearchFor.Name = "tbSearchFor";
            this.tbSearchFor.Size = new System.Drawing.Size(220, 20);
            this.tbSearchFor.TabIndex = 0;
            this.tbSearchFor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearchFor_KeyPress);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.AllowUserToResizeRows = false;
            this.dgvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvResults.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvResults.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.l1,
            this.l2,
            this.l3});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResults.Location = new System.Drawing.Point(15, 99);
            this.dgvResults.Name = "dgvResults";
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Size = new System.Drawing.Size(365, 206);
            this.dgvResults.TabIndex = 5;
            this.dgvResults.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvResults_Paint);
            this.dgvResults.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvResults_CellFormatting);
            // 
            // l1
            // 
            this.l1.DataPropertyName = "l1";
            this.l1.HeaderText = "l1";
            this.l1.Name = "l1";
            this.l1.ReadOnly = true;
            // 
            // l2
            // 
            this.l2.DataPropertyName = "l2";
            this.l2.HeaderText = "l2";
            this.l2.Name = "l2";
            this.l2.ReadOnly = true;
            // 
            // l3
            // 
            this.l3.DataPropertyName = "l3";
            this.l3.HeaderText = "l3";
            this.l3.Name = "l3";
            this.l3.ReadOnly = true;
            // 
            // rbLang1
            // 
            this.rbLang1.AutoSize = true;
            this.rbLang1.Checked = true;
            this.rbLang1.Location = new System.Drawing.Point(79, 40);
            this.rbLang1.Name = "rbLang1";
            this.rbLang1.Size = new System.Drawing.Size(74, 17);
            this.rbLang1.TabIndex = 2;
            this.rbLang1.TabStop = true;
            this.rbLang1.Text = "Sprache 1";
            this.rbLang1.UseVisualStyleBackColor = true;
            this.rbLang1.CheckedChanged += new System.EventHandler(this.rbLang1_CheckedChanged);
            // 
            // rbLang2
            // 
            this.rbLang2.AutoSize = true;
            this.rbLang2.Location = new System.Drawing.Point(170, 40);
            this.rbLang2.Name = "rbLang2";
            this.rbLang2.Size = new System.Drawing.Size(74, 17);
            this.rbLang2.TabIndex = 3;
            this.rbLang2.TabStop = true;
            this.rbLang2.Text = "Sprache 2";
            this.rbLang2.UseVisualStyleBackColor = true;
            this.rbLang2.CheckedChanged += new System.EventHandler(this.rbLang1_CheckedChanged);
            // 
            // rbLang3
            // 
            this.rbLang3.AutoSize = true;
            this.rbLang3.Location = new System.Drawing.Point(262, 41);
            this.rbLang3.Name = "rbLang3";
            this.rbLang3.Size = new System.Drawing.Size(74, 17);
            this.rbLang3.TabIndex = 4;
            this.rbLang3.TabStop = true;
            this.rbLang3.Text = "Sprache 3";
            this.rbLang3.UseVisualStyleBackColor = true;
            this.rbLang3.CheckedChanged += new System.EventHandler(this.rbLang1_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Suche in";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // cbExactMatch
            // 
            this.cbExactMatch.AutoSize = true;
            this.cbExactMatch.Location = new System.Drawing.Point(79, 64);
            this.cbExactMatch.Name = "cbExactMatch";
            this.cbExactMatch.Size = new System.Drawing.Size(176, 17);
            this.cbExactMatch.TabIndex = 9;
            this.cbExactMatch.Text = "nur genaue Übereinstimmungen";
            this.cbExactMatch.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(12, 321);
            this.progressBar1.Maximum = 100000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 13);
            this.progressBar1.TabIndex = 10;
            // 
            // Dict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 346);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.cbExactMatch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbLang3);
            this.Controls.Add(this.rbLang2);
            this.Controls.Add(this.rbLang1);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.tbSearchFor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnGo);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 375);
            this.Name = "Dict";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wörterbuch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dict_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSearchFor;
        private bralevoGrid dgvResults;
        private System.Windows.Forms.RadioButton rbLang1;
        private System.Windows.Forms.RadioButton rbLang2;
        private System.Windows.Forms.RadioButton rbLang3;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridViewTextBoxColumn l1;
        private System.Windows.Forms.DataGridViewTextBoxColumn l2;
        private System.Windows.Forms.DataGridViewTextBoxColumn l3;
        private System.Windows.Forms.CheckBox cbExactMatch;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
