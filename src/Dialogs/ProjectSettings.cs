/*
 * A modal dialog that loads the shared Global.bralevoSettings object into its controls and, on OK,
 * writes the values back and saves them to file. The constructor builds the designer controls,
 * adds three LanguageSettings panels, each bound to one "mehr" link, then calls loadSettings.
 * loadSettings must run after the panels exist because it assigns their properties. Cancel closes
 * without touching the settings. AdditionalLanguage keeps the third-language row visible only
 * while the additional-language checkbox is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace nordeRen
{
	public class ProjectSettings : Form
	{
		private IContainer components;
		private CheckBox cbAutoKeyboardLayout;
		private Button btnOK;
		private Button btnCancel;
		private Label lblFontSize;
		private NumericUpDown tbFontSize;
		private Label label1;
		private NumericUpDown tbFontSizeList;
		private Label label3;
		private Label label2;
		private TextBox tbLang2;
		private TextBox tbLang1;
		private Label lblLang3;
		private TextBox tbLang3;
		private OpenFileDialog dictFileDialog;
		private TextBox tbDictPath;
		private Button btnBrowseDict;
		private CheckBox cbUseAdditionalLang;
		private Line line1;
		private Line line2;
		private Line line3;
		private Line line4;
		private Label label4;
		/// <summary>
		/// Created in the constructor rather than in InitializeComponent; each panel is shown and
		/// hidden by its own link label.
		/// </summary>
		private LanguageSettings ls1;
		private LanguageSettings ls2;
		private LanguageSettings ls3;
		private CheckBox cbCaseSensitive;
		private CheckBox cbAskRandom;
		private CheckBox cbShowLang3ExtendedBoxes;
		private Line line5;
		private LinkLabel llMore1;
		private LinkLabel llMore2;
		private LinkLabel llMore3;
		private Label label5;
		private Label lblPath;
		private TextBox tbPath;
		private CheckBox cbAutomaticSave;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			btnBrowseDict = new Button();
			tbFontSizeList = new NumericUpDown();
			tbDictPath = new TextBox();
			lblFontSize = new Label();
			tbFontSize = new NumericUpDown();
			cbAutoKeyboardLayout = new CheckBox();
			btnOK = new Button();
			btnCancel = new Button();
			lblLang3 = new Label();
			tbLang3 = new TextBox();
			label3 = new Label();
			label2 = new Label();
			tbLang2 = new TextBox();
			tbLang1 = new TextBox();
			dictFileDialog = new OpenFileDialog();
			cbUseAdditionalLang = new CheckBox();
			label4 = new Label();
			cbCaseSensitive = new CheckBox();
			cbAskRandom = new CheckBox();
			cbShowLang3ExtendedBoxes = new CheckBox();
			llMore1 = new LinkLabel();
			llMore2 = new LinkLabel();
			llMore3 = new LinkLabel();
			label5 = new Label();
			line5 = new Line();
			line4 = new Line();
			line3 = new Line();
			line2 = new Line();
			line1 = new Line();
			lblPath = new Label();
			tbPath = new TextBox();
			cbAutomaticSave = new CheckBox();
			((System.ComponentModel.ISupportInitialize)(tbFontSizeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbFontSize)).BeginInit();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(249, 64);
			label1.Name = "label1";
			label1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			label1.Size = new Size(117, 13);
			label1.TabIndex = 9;
			label1.Text = "Schriftgröße Wotliste";
			// 
			// btnBrowseDict
			// 
			btnBrowseDict.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			btnBrowseDict.Location = new Point(428, 297);
			btnBrowseDict.Name = "btnBrowseDict";
			btnBrowseDict.Size = new Size(41, 23);
			btnBrowseDict.TabIndex = 12;
			btnBrowseDict.Text = "...";
			btnBrowseDict.UseVisualStyleBackColor = true;
			btnBrowseDict.Click += new EventHandler(btnBrowseDict_Click);
			// 
			// tbFontSizeList
			// 
			tbFontSizeList.Location = new Point(419, 62);
			tbFontSizeList.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			tbFontSizeList.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			tbFontSizeList.Name = "tbFontSizeList";
			tbFontSizeList.Size = new Size(50, 20);
			tbFontSizeList.TabIndex = 8;
			tbFontSizeList.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// tbDictPath
			// 
			tbDictPath.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			tbDictPath.AutoCompleteMode = AutoCompleteMode.Suggest;
			tbDictPath.AutoCompleteSource = AutoCompleteSource.FileSystem;
			tbDictPath.Location = new Point(79, 299);
			tbDictPath.Name = "tbDictPath";
			tbDictPath.Size = new Size(343, 20);
			tbDictPath.TabIndex = 11;
			// 
			// lblFontSize
			// 
			lblFontSize.AutoSize = true;
			lblFontSize.Location = new Point(249, 37);
			lblFontSize.Name = "lblFontSize";
			lblFontSize.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			lblFontSize.Size = new Size(76, 13);
			lblFontSize.TabIndex = 7;
			lblFontSize.Text = "Schriftgröße";
			// 
			// tbFontSize
			// 
			tbFontSize.Location = new Point(419, 36);
			tbFontSize.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
			tbFontSize.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			tbFontSize.Name = "tbFontSize";
			tbFontSize.Size = new Size(50, 20);
			tbFontSize.TabIndex = 6;
			tbFontSize.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// cbAutoKeyboardLayout
			// 
			cbAutoKeyboardLayout.AutoSize = true;
			cbAutoKeyboardLayout.Checked = true;
			cbAutoKeyboardLayout.CheckState = System.Windows.Forms.CheckState.Checked;
			cbAutoKeyboardLayout.Location = new Point(12, 82);
			cbAutoKeyboardLayout.Name = "cbAutoKeyboardLayout";
			cbAutoKeyboardLayout.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			cbAutoKeyboardLayout.Size = new Size(202, 17);
			cbAutoKeyboardLayout.TabIndex = 4;
			cbAutoKeyboardLayout.Text = "Tastaturlayout automatisch wählen";
			cbAutoKeyboardLayout.UseVisualStyleBackColor = true;
			cbAutoKeyboardLayout.CheckedChanged += new EventHandler(cbAutoKeyboardLayout_CheckedChanged);
			// 
			// btnOK
			// 
			btnOK.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
			btnOK.Location = new Point(316, 371);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.TabIndex = 8;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new EventHandler(btnOK_Click);
			// 
			// btnCancel
			// 
			btnCancel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
			btnCancel.Location = new Point(397, 371);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "Abbrechen";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// lblLang3
			// 
			lblLang3.AutoSize = true;
			lblLang3.Location = new Point(9, 254);
			lblLang3.Name = "lblLang3";
			lblLang3.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			lblLang3.Size = new Size(68, 13);
			lblLang3.TabIndex = 5;
			lblLang3.Text = "Sprache 3";
			// 
			// tbLang3
			// 
			tbLang3.Location = new Point(98, 251);
			tbLang3.Name = "tbLang3";
			tbLang3.Size = new Size(134, 20);
			tbLang3.TabIndex = 4;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(9, 229);
			label3.Name = "label3";
			label3.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			label3.Size = new Size(68, 13);
			label3.TabIndex = 3;
			label3.Text = "Sprache 2";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(9, 203);
			label2.Name = "label2";
			label2.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			label2.Size = new Size(68, 13);
			label2.TabIndex = 2;
			label2.Text = "Sprache 1";
			// 
			// tbLang2
			// 
			tbLang2.Location = new Point(98, 226);
			tbLang2.Name = "tbLang2";
			tbLang2.Size = new Size(134, 20);
			tbLang2.TabIndex = 1;
			// 
			// tbLang1
			// 
			tbLang1.Location = new Point(98, 200);
			tbLang1.Name = "tbLang1";
			tbLang1.Size = new Size(134, 20);
			tbLang1.TabIndex = 0;
			// 
			// dictFileDialog
			// 
			dictFileDialog.DefaultExt = "u8";
			dictFileDialog.FileName = "handedict.u8";
			dictFileDialog.Filter = "Wörterbuch (*.u8)|*.u8|Alle Dateien (*.*)|*.*";
			dictFileDialog.Title = "Wörterbuch wählen...";
			// 
			// cbUseAdditionalLang
			// 
			cbUseAdditionalLang.AutoSize = true;
			cbUseAdditionalLang.Location = new Point(12, 176);
			cbUseAdditionalLang.Name = "cbUseAdditionalLang";
			cbUseAdditionalLang.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			cbUseAdditionalLang.Size = new Size(240, 17);
			cbUseAdditionalLang.TabIndex = 11;
			cbUseAdditionalLang.Text = "zusätzliche Sprachkombination verwenden";
			cbUseAdditionalLang.UseVisualStyleBackColor = true;
			cbUseAdditionalLang.CheckedChanged += new EventHandler(cbUseAdditionalLang_CheckedChanged);
			// 
			// label4
			// 
			label4.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			label4.AutoSize = true;
			label4.Location = new Point(9, 302);
			label4.Name = "label4";
			label4.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			label4.Size = new Size(41, 13);
			label4.TabIndex = 17;
			label4.Text = "Pfad";
			// 
			// cbCaseSensitive
			// 
			cbCaseSensitive.AutoSize = true;
			cbCaseSensitive.Location = new Point(12, 36);
			cbCaseSensitive.Name = "cbCaseSensitive";
			cbCaseSensitive.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			cbCaseSensitive.Size = new Size(192, 17);
			cbCaseSensitive.TabIndex = 18;
			cbCaseSensitive.Text = "Groß-/Kleinschreibung beachten";
			cbCaseSensitive.UseVisualStyleBackColor = true;
			// 
			// cbAskRandom
			// 
			cbAskRandom.AutoSize = true;
			cbAskRandom.Location = new Point(12, 59);
			cbAskRandom.Name = "cbAskRandom";
			cbAskRandom.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			cbAskRandom.Size = new Size(159, 17);
			cbAskRandom.TabIndex = 19;
			cbAskRandom.Text = "Zufällige Vokabelauswahl";
			cbAskRandom.UseVisualStyleBackColor = true;
			// 
			// cbShowLang3ExtendedBoxes
			// 
			cbShowLang3ExtendedBoxes.AutoSize = true;
			cbShowLang3ExtendedBoxes.Location = new Point(12, 128);
			cbShowLang3ExtendedBoxes.Name = "cbShowLang3ExtendedBoxes";
			cbShowLang3ExtendedBoxes.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			cbShowLang3ExtendedBoxes.Size = new Size(202, 17);
			cbShowLang3ExtendedBoxes.TabIndex = 22;
			cbShowLang3ExtendedBoxes.Text = "Dritte Sprache als Option anzeigen";
			cbShowLang3ExtendedBoxes.UseVisualStyleBackColor = true;
			// 
			// llMore1
			// 
			llMore1.AutoSize = true;
			llMore1.LinkBehavior = LinkBehavior.HoverUnderline;
			llMore1.Location = new Point(238, 203);
			llMore1.Name = "llMore1";
			llMore1.Size = new Size(30, 13);
			llMore1.TabIndex = 25;
			llMore1.TabStop = true;
			llMore1.Text = "mehr";
			llMore1.LinkClicked += new LinkLabelLinkClickedEventHandler(llMore1_LinkClicked);
			// 
			// llMore2
			// 
			llMore2.AutoSize = true;
			llMore2.LinkBehavior = LinkBehavior.HoverUnderline;
			llMore2.Location = new Point(238, 229);
			llMore2.Name = "llMore2";
			llMore2.Size = new Size(30, 13);
			llMore2.TabIndex = 26;
			llMore2.TabStop = true;
			llMore2.Text = "mehr";
			llMore2.LinkClicked += new LinkLabelLinkClickedEventHandler(llMore1_LinkClicked);
			// 
			// llMore3
			// 
			llMore3.AutoSize = true;
			llMore3.LinkBehavior = LinkBehavior.HoverUnderline;
			llMore3.Location = new Point(238, 254);
			llMore3.Name = "llMore3";
			llMore3.Size = new Size(30, 13);
			llMore3.TabIndex = 27;
			llMore3.TabStop = true;
			llMore3.Text = "mehr";
			llMore3.LinkClicked += new LinkLabelLinkClickedEventHandler(llMore1_LinkClicked);
			// 
			// label5
			// 
			label5.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			label5.AutoSize = true;
			label5.Location = new Point(79, 326);
			label5.Name = "label5";
			label5.Size = new Size(311, 13);
			label5.TabIndex = 28;
			label5.Text = "Ein passendes Wörterbuch finden Sie z.B. unter http://chdw.de.";
			// 
			// line5
			// 
			line5.Location = new Point(252, 12);
			line5.Name = "line5";
			line5.Size = new Size(220, 13);
			line5.TabIndex = 24;
			line5.Text = "Darstellung";
			// 
			// line4
			// 
			line4.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right))));
			line4.Location = new Point(12, 281);
			line4.Name = "line4";
			line4.Size = new Size(460, 13);
			line4.TabIndex = 15;
			line4.Text = "Wörterbuch";
			// 
			// line3
			// 
			line3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right))));
			line3.Location = new Point(12, 154);
			line3.Name = "line3";
			line3.Size = new Size(460, 13);
			line3.TabIndex = 14;
			line3.Text = "Sprachen";
			// 
			// line2
			// 
			line2.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right))));
			line2.Location = new Point(12, 352);
			line2.Name = "line2";
			line2.Size = new Size(460, 13);
			line2.TabIndex = 13;
			// 
			// line1
			// 
			line1.Location = new Point(12, 12);
			line1.Name = "line1";
			line1.Size = new Size(223, 13);
			line1.TabIndex = 12;
			line1.Text = "Allgemein";
			// 
			// lblPath
			// 
			lblPath.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			lblPath.AutoSize = true;
			lblPath.Location = new Point(12, 376);
			lblPath.Name = "lblPath";
			lblPath.Size = new Size(64, 13);
			lblPath.TabIndex = 29;
			lblPath.Text = "Projektpfad:";
			// 
			// tbPath
			// 
			tbPath.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			tbPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
			tbPath.Location = new Point(79, 376);
			tbPath.Name = "tbPath";
			tbPath.ReadOnly = true;
			tbPath.Size = new Size(170, 13);
			tbPath.TabIndex = 30;
			tbPath.TabStop = false;
			// 
			// cbAutomaticSave
			// 
			cbAutomaticSave.AutoSize = true;
			cbAutomaticSave.Location = new Point(12, 105);
			cbAutomaticSave.Name = "cbAutomaticSave";
			cbAutomaticSave.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			cbAutomaticSave.Size = new Size(145, 17);
			cbAutomaticSave.TabIndex = 31;
			cbAutomaticSave.Text = "Automatisch speichern";
			cbAutomaticSave.UseVisualStyleBackColor = true;
			// 
			// ProjectSettings
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(484, 406);
			Controls.Add(cbAutomaticSave);
			Controls.Add(tbPath);
			Controls.Add(lblPath);
			Controls.Add(label5);
			Controls.Add(llMore3);
			Controls.Add(llMore2);
			Controls.Add(llMore1);
			Controls.Add(line5);
			Controls.Add(cbShowLang3ExtendedBoxes);
			Controls.Add(cbAskRandom);
			Controls.Add(cbCaseSensitive);
			Controls.Add(label4);
			Controls.Add(line4);
			Controls.Add(btnBrowseDict);
			Controls.Add(lblLang3);
			Controls.Add(tbDictPath);
			Controls.Add(cbAutoKeyboardLayout);
			Controls.Add(line3);
			Controls.Add(tbLang3);
			Controls.Add(line2);
			Controls.Add(label3);
			Controls.Add(line1);
			Controls.Add(label2);
			Controls.Add(tbLang2);
			Controls.Add(label1);
			Controls.Add(tbLang1);
			Controls.Add(cbUseAdditionalLang);
			Controls.Add(tbFontSizeList);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(lblFontSize);
			Controls.Add(tbFontSize);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(490, 425);
			Name = "ProjectSettings";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Projektoptionen";
			((System.ComponentModel.ISupportInitialize)(tbFontSizeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbFontSize)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public ProjectSettings()
		{
			InitializeComponent();
			// Each panel receives the link label that toggles it.
			ls1 = new LanguageSettings(llMore1);
			ls2 = new LanguageSettings(llMore2);
			ls3 = new LanguageSettings(llMore3);
			// BringToFront moves the panels above the designer controls in z-order, so a shown
			// panel covers the fields beneath it.
			Controls.AddRange(new Control[] { ls1, ls2, ls3 });
			ls1.BringToFront();
			ls2.BringToFront();
			ls3.BringToFront();
			// This call needs ls1 to ls3 to exist already, since it writes to them and
			// AdditionalLanguage may hide ls3.
			loadSettings();
			tbPath.Text = Global.WorkingPath;
		}


		private void loadSettings()
		{
			cbAutoKeyboardLayout.Checked = Global.bralevoSettings.AutoKeyboardLayout;
			cbCaseSensitive.Checked = Global.bralevoSettings.CaseSensitive;
			tbDictPath.Text = Global.bralevoSettings.DictionaryPath;
			// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum to Maximum (8
			// to 40), so a stored size of 6 would fail here.
			tbFontSize.Value = Global.bralevoSettings.FontSize;
			tbFontSizeList.Value = Global.bralevoSettings.LessionFontSize;
			cbUseAdditionalLang.Checked = Global.bralevoSettings.UseAdditionalLang;
			cbAskRandom.Checked = Global.bralevoSettings.AskRandom;
			tbLang1.Text = Global.bralevoSettings.Lang1;
			tbLang2.Text = Global.bralevoSettings.Lang2;
			tbLang3.Text = Global.bralevoSettings.Lang3;
			cbUseAdditionalLang.Checked = Global.bralevoSettings.UseAdditionalLang;
			cbAutomaticSave.Checked = Global.bralevoSettings.AutomaticSave;
			cbShowLang3ExtendedBoxes.Checked = Global.bralevoSettings.ShowLang3ExtendedBoxes;

			ls1.SettingLanguageSelect = Global.bralevoSettings.LanguageSelect1;
			ls2.SettingLanguageSelect = Global.bralevoSettings.LanguageSelect2;
			ls3.SettingLanguageSelect = Global.bralevoSettings.LanguageSelect3;

			ls1.SettingDictColumn = Global.bralevoSettings.DictColumn1;
			ls2.SettingDictColumn = Global.bralevoSettings.DictColumn2;
			ls3.SettingDictColumn = Global.bralevoSettings.DictColumn3;

			ls1.SettingToolTipFontSize = Global.bralevoSettings.ToolTipSize1;
			ls2.SettingToolTipFontSize = Global.bralevoSettings.ToolTipSize2;
			ls3.SettingToolTipFontSize = Global.bralevoSettings.ToolTipSize3;

			ls1.Pinyin = Global.bralevoSettings.Pinyin1;
			ls2.Pinyin = Global.bralevoSettings.Pinyin2;
			ls3.Pinyin = Global.bralevoSettings.Pinyin3;

			// Setting Checked raises CheckedChanged only when the value changes. A stored false on
			// an already unchecked box fires no event, so the visibility is applied explicitly.
			AdditionalLanguage();
		}

		private void storeSettings()
		{
			Global.bralevoSettings.AutoKeyboardLayout = cbAutoKeyboardLayout.Checked;
			Global.bralevoSettings.CaseSensitive = cbCaseSensitive.Checked;
			// The comparison ignores case, so "C:\D.u8" against "c:\d.u8" keeps the loaded
			// dictionary. Only a genuinely different path clears Global.Dictionary.
			if(Global.bralevoSettings.DictionaryPath.ToLowerInvariant() != tbDictPath.Text.ToLowerInvariant())
			{
				Global.Dictionary = null;
			}
			Global.bralevoSettings.DictionaryPath = tbDictPath.Text;
			Global.bralevoSettings.FontSize = tbFontSize.Value;
			Global.bralevoSettings.LessionFontSize = tbFontSizeList.Value;
			Global.bralevoSettings.UseAdditionalLang = cbUseAdditionalLang.Checked;
			Global.bralevoSettings.AskRandom = cbAskRandom.Checked;
			Global.bralevoSettings.Lang1 = tbLang1.Text;
			Global.bralevoSettings.Lang2 = tbLang2.Text;
			Global.bralevoSettings.Lang3 = tbLang3.Text;
			Global.bralevoSettings.UseAdditionalLang = cbUseAdditionalLang.Checked;
			Global.bralevoSettings.AutomaticSave = cbAutomaticSave.Checked;
			Global.bralevoSettings.ShowLang3ExtendedBoxes = cbShowLang3ExtendedBoxes.Checked;

			Global.bralevoSettings.LanguageSelect1 = ls1.SettingLanguageSelect;
			Global.bralevoSettings.LanguageSelect2 = ls2.SettingLanguageSelect;
			Global.bralevoSettings.LanguageSelect3 = ls3.SettingLanguageSelect;

			Global.bralevoSettings.DictColumn1 = ls1.SettingDictColumn;
			Global.bralevoSettings.DictColumn2 = ls2.SettingDictColumn;
			Global.bralevoSettings.DictColumn3 = ls3.SettingDictColumn;

			Global.bralevoSettings.ToolTipSize1 = ls1.SettingToolTipFontSize;
			Global.bralevoSettings.ToolTipSize2 = ls2.SettingToolTipFontSize;
			Global.bralevoSettings.ToolTipSize3 = ls3.SettingToolTipFontSize;

			Global.bralevoSettings.Pinyin1 = ls1.Pinyin;
			Global.bralevoSettings.Pinyin2 = ls2.Pinyin;
			Global.bralevoSettings.Pinyin3 = ls3.Pinyin;
			// Saving happens after every field has been copied, so the file receives the complete
			// set from this dialog.
			Global.bralevoSettings.SaveSettingsToFile(null);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			storeSettings();
			// ShowDialog returns this value to the caller, which can tell a saved change from a
			// cancel.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Global.bralevoSettings is left as loaded, and edits in the controls are discarded.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void AskingOrder_Changed(object sender, EventArgs e)
		{
		}

		private void btnBrowseDict_Click(object sender, EventArgs e)
		{
			// Only an OK result replaces the path; cancelling the file dialog keeps whatever was
			// typed.
			if (dictFileDialog.ShowDialog() == DialogResult.OK)
			{
				tbDictPath.Text = dictFileDialog.FileName;
			}
		}

		private void AdditionalLanguage()
		{
			// When the row is hidden, ls3 is collapsed and its link reset to "mehr". Re-checking
			// the box then shows the row collapsed, with link text matching the panel state.
			llMore3.Visible = lblLang3.Visible = tbLang3.Visible = cbUseAdditionalLang.Checked;
			if(!llMore3.Visible)
			{
				ls3.Visible = false;
				llMore3.Text = "mehr";
			}
		}

		private void cbUseAdditionalLang_CheckedChanged(object sender, EventArgs e)
		{
			AdditionalLanguage();
		}

		private void cbAutoKeyboardLayout_CheckedChanged(object sender, EventArgs e)
		{
			// Re-applies the third-language visibility, which reads only cbUseAdditionalLang.
			AdditionalLanguage();
		}

		private void cbExtendedBoxModel_CheckedChanged(object sender, EventArgs e)
		{
			AdditionalLanguage();
		}

		/// <summary>
		/// One handler serves all three links, and sender selects which panel toggles. The link
		/// reads "weniger" while its panel is shown and "mehr" while it is hidden.
		/// </summary>
		private void llMore1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (sender == llMore1)
			{
				ls1.Visible = !ls1.Visible;
				((Control)sender).Text = ls1.Visible ? "weniger" : "mehr";
			}
			else if (sender == llMore2)
			{
				ls2.Visible = !ls2.Visible;
				((Control)sender).Text = ls2.Visible ? "weniger" : "mehr";
			}
			else if (sender == llMore3)
			{
				ls3.Visible = !ls3.Visible;
				((Control)sender).Text = ls3.Visible ? "weniger" : "mehr";
			}
		}
	}
}
