/*
 * Edits the three language texts of a single word row in a modal dialog. The texts are copied into
 * the editor when the dialog is built and are written back only when OK is clicked. Cancel closes
 * the dialog and leaves the row unchanged.
 */
using System;
using System.Windows.Forms;

namespace nordeRen
{
    public partial class QuickEdit : Form
    {
        private DataDefinition.WordsRow wordsRow;

        public QuickEdit(DataDefinition.WordsRow wordsRow)
        {
            InitializeComponent();
            this.wordsRow = wordsRow;

            this.wordEditControl1.Lang1Name = Global.bralevoSettings.Lang1 + ":";
            this.wordEditControl1.Lang2Name = Global.bralevoSettings.Lang2 + ":";
            this.wordEditControl1.Lang3Name = Global.bralevoSettings.Lang3 + ":";
            this.wordEditControl1.Lang3Enabled = Global.bralevoSettings.UseAdditionalLang;
            // ToString turns a DBNull value into an empty string, so an unset language shows as an
            // empty field.
            this.wordEditControl1.Lang1Text = wordsRow["Lang1"].ToString();
            this.wordEditControl1.Lang2Text = wordsRow["Lang2"].ToString();
            this.wordEditControl1.Lang3Text = wordsRow["Lang3"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.wordsRow["Lang1"] = this.wordEditControl1.Lang1Text;
            this.wordsRow["Lang2"] = this.wordEditControl1.Lang2Text;
            this.wordsRow["Lang3"] = this.wordEditControl1.Lang3Text;
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
