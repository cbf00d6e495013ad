namespace nordeRen
{
    partial class FilterControl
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
            this.cbActive = new System.Windows.Forms.CheckBox();
            this.cbCompare = new System.Windows.Forms.ComboBox();
            this.nValue = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nValue)).BeginInit();
            this.SuspendLayout();
            // 
            // cbActive
            // 
            this.cbActive.Location = new System.Drawing.Point(3, 3);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new System.Drawing.Size(170, 17);
            this.cbActive.TabIndex = 0;
            this.cbActive.UseVisualStyleBackColor = true;
            this.cbActive.MouseEnter += new System.EventHandler(this.cbActive_MouseEnter);
            // 
            // cbCompare
            // 
            this.cbCompare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompare.Items.AddRange(new object[] {
            ">=",
            "<=",
            "="});
            this.cbCompare.Location = new System.Drawing.Point(179, 1);
            this.cbCompare.Name = "cbCompare";
            this.cbCompare.Size = new System.Drawing.Size(45, 21);
            this.cbCompare.TabIndex = 1;
            // 
            // nValue
            // 
            this.nValue.Location = new System.Drawing.Point(230, 2);
            this.nValue.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nValue.Name = "nValue";
            this.nValue.Size = new System.Drawing.Size(55, 20);
            this.nValue.TabIndex = 2;
            // 
            // FilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nValue);
            this.Controls.Add(this.cbCompare);
            this.Controls.Add(this.cbActive);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FilterControl";
            this.Size = new System.Drawing.Size(297, 24);
            ((System.ComponentModel.ISupportInitialize)(this.nValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbActive;
        private System.Windows.Forms.ComboBox cbCompare;
        private System.Windows.Forms.NumericUpDown nValue;
    }
}
