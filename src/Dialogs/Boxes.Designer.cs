namespace nordeRen
{
    partial class Boxes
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
            this.boxesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbBoxes = new System.Windows.Forms.ListBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblMaxCount = new System.Windows.Forms.Label();
            this.nudMaxCount = new System.Windows.Forms.NumericUpDown();
            this.lblMaxCountHint = new System.Windows.Forms.Label();
            this.lblDays = new System.Windows.Forms.Label();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.boxesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBoxes
            // 
            this.lbBoxes.FormattingEnabled = true;
            this.lbBoxes.IntegralHeight = false;
            this.lbBoxes.Location = new System.Drawing.Point(12, 12);
            this.lbBoxes.Name = "lbBoxes";
            this.lbBoxes.Size = new System.Drawing.Size(200, 173);
            this.lbBoxes.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 191);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(97, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Neues Fach";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(115, 191);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(97, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(12, 220);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(97, 23);
            this.btnUp.TabIndex = 3;
            this.btnUp.Text = "Nach oben";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(115, 220);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(97, 23);
            this.btnDown.TabIndex = 4;
            this.btnDown.Text = "Nach unten";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(227, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(230, 28);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(186, 20);
            this.tbName.TabIndex = 6;
            // 
            // lblMaxCount
            // 
            this.lblMaxCount.AutoSize = true;
            this.lblMaxCount.Location = new System.Drawing.Point(227, 59);
            this.lblMaxCount.Name = "lblMaxCount";
            this.lblMaxCount.Size = new System.Drawing.Size(133, 13);
            this.lblMaxCount.TabIndex = 7;
            this.lblMaxCount.Text = "maximale Anzahl Vokabeln";
            // 
            // nudMaxCount
            // 
            this.nudMaxCount.Location = new System.Drawing.Point(230, 75);
            this.nudMaxCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMaxCount.Name = "nudMaxCount";
            this.nudMaxCount.Size = new System.Drawing.Size(80, 20);
            this.nudMaxCount.TabIndex = 8;
            // 
            // lblMaxCountHint
            // 
            this.lblMaxCountHint.AutoSize = true;
            this.lblMaxCountHint.Location = new System.Drawing.Point(316, 77);
            this.lblMaxCountHint.Name = "lblMaxCountHint";
            this.lblMaxCountHint.Size = new System.Drawing.Size(86, 13);
            this.lblMaxCountHint.TabIndex = 9;
            this.lblMaxCountHint.Text = "(0 = unbegrenzt)";
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(227, 106);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(82, 13);
            this.lblDays.TabIndex = 10;
            this.lblDays.Text = "Intervall (Tage)";
            // 
            // nudDays
            // 
            this.nudDays.Location = new System.Drawing.Point(230, 122);
            this.nudDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudDays.Name = "nudDays";
            this.nudDays.Size = new System.Drawing.Size(80, 20);
            this.nudDays.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(260, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(341, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Boxes
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(428, 255);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudDays);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.lblMaxCountHint);
            this.Controls.Add(this.nudMaxCount);
            this.Controls.Add(this.lblMaxCount);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lbBoxes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Boxes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lernkartei bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Boxes_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.boxesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource boxesBindingSource;
        private System.Windows.Forms.ListBox lbBoxes;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblMaxCount;
        private System.Windows.Forms.NumericUpDown nudMaxCount;
        private System.Windows.Forms.Label lblMaxCountHint;
        private System.Windows.Forms.Label lblDays;
        private System.Windows.Forms.NumericUpDown nudDays;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
