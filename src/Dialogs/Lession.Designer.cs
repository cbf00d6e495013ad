namespace nordeRen
{
    partial class Lession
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
            this.components = new System.ComponentModel.Container();
            this.lessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbLessions = new System.Windows.Forms.ListBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnNewLession = new System.Windows.Forms.Button();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnDeleteLession = new System.Windows.Forms.Button();
            this.btnIntoBoxes = new System.Windows.Forms.Button();
            this.dgvWords = new nordeRen.bralevoGrid();
            this.colLang1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLang2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLang3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wordEditControl1 = new nordeRen.WordEditControl();
            this.btnNewWord = new System.Windows.Forms.Button();
            this.btnDeleteWord = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lessionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWords)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLessions
            // 
            this.lbLessions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbLessions.DisplayMember = "countCaption";
            this.lbLessions.FormattingEnabled = true;
            this.lbLessions.IntegralHeight = false;
            this.lbLessions.Location = new System.Drawing.Point(12, 12);
            this.lbLessions.Name = "lbLessions";
            this.lbLessions.Size = new System.Drawing.Size(200, 282);
            this.lbLessions.TabIndex = 0;
            this.lbLessions.ValueMember = "ID";
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 303);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbName.Location = new System.Drawing.Point(53, 300);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(159, 20);
            this.tbName.TabIndex = 2;
            // 
            // btnNewLession
            // 
            this.btnNewLession.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewLession.Location = new System.Drawing.Point(12, 330);
            this.btnNewLession.Name = "btnNewLession";
            this.btnNewLession.Size = new System.Drawing.Size(98, 23);
            this.btnNewLession.TabIndex = 3;
            this.btnNewLession.Text = "Neue Lektion";
            this.btnNewLession.UseVisualStyleBackColor = true;
            this.btnNewLession.Click += new System.EventHandler(this.btnNewLession_Click);
            // 
            // btnRename
            // 
            this.btnRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRename.Location = new System.Drawing.Point(114, 330);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(98, 23);
            this.btnRename.TabIndex = 4;
            this.btnRename.Text = "Umbenennen";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDeleteLession
            // 
            this.btnDeleteLession.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLession.Location = new System.Drawing.Point(12, 359);
            this.btnDeleteLession.Name = "btnDeleteLession";
            this.btnDeleteLession.Size = new System.Drawing.Size(98, 23);
            this.btnDeleteLession.TabIndex = 5;
            this.btnDeleteLession.Text = "Löschen";
            this.btnDeleteLession.UseVisualStyleBackColor = true;
            this.btnDeleteLession.Click += new System.EventHandler(this.btnDeleteLession_Click);
            // 
            // btnIntoBoxes
            // 
            this.btnIntoBoxes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIntoBoxes.Location = new System.Drawing.Point(114, 359);
            this.btnIntoBoxes.Name = "btnIntoBoxes";
            this.btnIntoBoxes.Size = new System.Drawing.Size(98, 23);
            this.btnIntoBoxes.TabIndex = 6;
            this.btnIntoBoxes.Text = "In Lernkartei";
            this.btnIntoBoxes.UseVisualStyleBackColor = true;
            this.btnIntoBoxes.Click += new System.EventHandler(this.btnIntoBoxes_Click);
            // 
            // dgvWords
            // 
            this.dgvWords.AllowUserToAddRows = false;
            this.dgvWords.AllowUserToDeleteRows = false;
            this.dgvWords.AllowUserToResizeRows = false;
            this.dgvWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvWords.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWords.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvWords.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvWords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLang1,
            this.colLang2,
            this.colLang3});
            this.dgvWords.Location = new System.Drawing.Point(224, 12);
            this.dgvWords.MultiSelect = false;
            this.dgvWords.Name = "dgvWords";
            this.dgvWords.ReadOnly = true;
            this.dgvWords.RowHeadersVisible = false;
            this.dgvWords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWords.Size = new System.Drawing.Size(480, 258);
            this.dgvWords.TabIndex = 7;
            // 
            // colLang1
            // 
            this.colLang1.DataPropertyName = "Lang1";
            this.colLang1.HeaderText = "Sprache 1";
            this.colLang1.Name = "colLang1";
            this.colLang1.ReadOnly = true;
            // 
            // colLang2
            // 
            this.colLang2.DataPropertyName = "Lang2";
            this.colLang2.HeaderText = "Sprache 2";
            this.colLang2.Name = "colLang2";
            this.colLang2.ReadOnly = true;
            // 
            // colLang3
            // 
            this.colLang3.DataPropertyName = "Lang3";
            this.colLang3.HeaderText = "Sprache 3";
            this.colLang3.Name = "colLang3";
            this.colLang3.ReadOnly = true;
            // 
            // wordEditControl1
            // 
            this.wordEditControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wordEditControl1.AutoSize = true;
            this.wordEditControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wordEditControl1.Location = new System.Drawing.Point(224, 276);
            this.wordEditControl1.Name = "wordEditControl1";
            this.wordEditControl1.Size = new System.Drawing.Size(480, 77);
            this.wordEditControl1.TabIndex = 8;
            this.wordEditControl1.Leave += new System.EventHandler(this.wordEditControl1_Leave);
            // 
            // btnNewWord
            // 
            this.btnNewWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewWord.Location = new System.Drawing.Point(224, 359);
            this.btnNewWord.Name = "btnNewWord";
            this.btnNewWord.Size = new System.Drawing.Size(100, 23);
            this.btnNewWord.TabIndex = 9;
            this.btnNewWord.Text = "Neue Vokabel";
            this.btnNewWord.UseVisualStyleBackColor = true;
            this.btnNewWord.Click += new System.EventHandler(this.btnNewWord_Click);
            // 
            // btnDeleteWord
            // 
            this.btnDeleteWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteWord.Location = new System.Drawing.Point(330, 359);
            this.btnDeleteWord.Name = "btnDeleteWord";
            this.btnDeleteWord.Size = new System.Drawing.Size(100, 23);
            this.btnDeleteWord.TabIndex = 10;
            this.btnDeleteWord.Text = "Vokabel löschen";
            this.btnDeleteWord.UseVisualStyleBackColor = true;
            this.btnDeleteWord.Click += new System.EventHandler(this.btnDeleteWord_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(629, 388);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // Lession
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(716, 423);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDeleteWord);
            this.Controls.Add(this.btnNewWord);
            this.Controls.Add(this.wordEditControl1);
            this.Controls.Add(this.dgvWords);
            this.Controls.Add(this.btnIntoBoxes);
            this.Controls.Add(this.btnDeleteLession);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnNewLession);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lbLessions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(732, 461);
            this.Name = "Lession";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lektionen bearbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.lessionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource lessionsBindingSource;
        private System.Windows.Forms.BindingSource wordsBindingSource;
        private System.Windows.Forms.ListBox lbLessions;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnNewLession;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnDeleteLession;
        private System.Windows.Forms.Button btnIntoBoxes;
        private bralevoGrid dgvWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLang1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLang2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLang3;
        private WordEditControl wordEditControl1;
        private System.Windows.Forms.Button btnNewWord;
        private System.Windows.Forms.Button btnDeleteWord;
        private System.Windows.Forms.Button btnClose;
    }
}
