namespace nordeRen
{
    partial class LanguageSettings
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbLanguageSelect = new System.Windows.Forms.ComboBox();
            this.lblLayout = new System.Windows.Forms.Label();
            this.nDictColumn = new System.Windows.Forms.NumericUpDown();
            this.lblDictColumn = new System.Windows.Forms.Label();
            this.lblToolTipsize = new System.Windows.Forms.Label();
            this.nTooltipSize = new System.Windows.Forms.NumericUpDown();
            this.cbPinyin = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nDictColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTooltipSize)).BeginInit();
            this.SuspendLayout();
            // 
            // cbLanguageSelect
            // 
            this.cbLanguageSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguageSelect.FormattingEnabled = true;
            this.cbLanguageSelect.Location = new System.Drawing.Point(118, 6);
            this.cbLanguageSelect.Name = "cbLanguageSelect";
            this.cbLanguageSelect.Size = new System.Drawing.Size(208, 21);
            this.cbLanguageSelect.TabIndex = 24;
            // 
            // lblLayout
            // 
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new System.Drawing.Point(3, 9);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(74, 13);
            this.lblLayout.TabIndex = 25;
            this.lblLayout.Text = "Tastaturlayout";
            // 
            // nDictColumn
            // 
            this.nDictColumn.Location = new System.Drawing.Point(118, 33);
            this.nDictColumn.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nDictColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nDictColumn.Name = "nDictColumn";
            this.nDictColumn.Size = new System.Drawing.Size(46, 20);
            this.nDictColumn.TabIndex = 26;
            this.nDictColumn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDictColumn
            // 
            this.lblDictColumn.AutoSize = true;
            this.lblDictColumn.Location = new System.Drawing.Point(3, 36);
            this.lblDictColumn.Name = "lblDictColumn";
            this.lblDictColumn.Size = new System.Drawing.Size(109, 13);
            this.lblDictColumn.TabIndex = 27;
            this.lblDictColumn.Text = "Spalte im Wörterbuch";
            // 
            // lblToolTipsize
            // 
            this.lblToolTipsize.AutoSize = true;
            this.lblToolTipsize.Location = new System.Drawing.Point(3, 84);
            this.lblToolTipsize.Name = "lblToolTipsize";
            this.lblToolTipsize.Size = new System.Drawing.Size(99, 13);
            this.lblToolTipsize.TabIndex = 28;
            this.lblToolTipsize.Text = "Tooltip-Schriftgröße";
            this.lblToolTipsize.Visible = false;
            // 
            // nTooltipSize
            // 
            this.nTooltipSize.Location = new System.Drawing.Point(118, 82);
            this.nTooltipSize.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nTooltipSize.Name = "nTooltipSize";
            this.nTooltipSize.Size = new System.Drawing.Size(46, 20);
            this.nTooltipSize.TabIndex = 29;
            this.nTooltipSize.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nTooltipSize.Visible = false;
            // 
            // cbPinyin
            // 
            this.cbPinyin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPinyin.Location = new System.Drawing.Point(2, 57);
            this.cbPinyin.Name = "cbPinyin";
            this.cbPinyin.Size = new System.Drawing.Size(130, 24);
            this.cbPinyin.TabIndex = 30;
            this.cbPinyin.Text = "Pinyin verwenden";
            this.cbPinyin.UseVisualStyleBackColor = true;
            // 
            // LanguageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.cbPinyin);
            this.Controls.Add(this.nTooltipSize);
            this.Controls.Add(this.lblToolTipsize);
            this.Controls.Add(this.lblDictColumn);
            this.Controls.Add(this.nDictColumn);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.cbLanguageSelect);
            this.Name = "LanguageSettings";
            this.Size = new System.Drawing.Size(337, 82);
            ((System.ComponentModel.ISupportInitialize)(this.nDictColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTooltipSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbLanguageSelect;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.NumericUpDown nDictColumn;
        private System.Windows.Forms.Label lblDictColumn;
        private System.Windows.Forms.Label lblToolTipsize;
        private System.Windows.Forms.NumericUpDown nTooltipSize;
        private System.Windows.Forms.CheckBox cbPinyin;
    }
}
