/*
 * Lets the user edit one entry in up to three language text boxes, with an optional sign label
 * shown above them. Leaving a box raises that box's language event and commits the pending edit on
 * the first data binding, and entering a box switches the keyboard layout through Global. Pressing
 * F3 in a box looks its text up in the shared Global.Dictionary table and fills the other two
 * boxes from the first matching row. The constructor loads that table on a BackgroundWorker while
 * it is still null, and F3 does nothing until it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace nordeRen {
    public partial class WordEditControl : UserControl {
        // Constructors

        public WordEditControl()
        {
            InitializeComponent();

            // Controls created after the shared table is set use it as it is and start no load.
            if (Global.Dictionary == null) {
                dictLoader.RunWorkerAsync();
            }
        }

        // Events

        public event EventHandler Lang1TextChanged;
        public event EventHandler Lang2TextChanged;
        public event EventHandler Lang3TextChanged;
        public event EventHandler TriggerDictionarySearch;

        // Eventdelegates

        private void valueChanged(object sender, EventArgs e)
        {
            if (sender == lang1TextBox) {
                if (Lang1TextChanged != null)
                    Lang1TextChanged(this, new EventArgs());
            }
            else if (sender == lang2TextBox) {
                if (Lang2TextChanged != null)
                    Lang2TextChanged(this, new EventArgs());
            }
            else if (sender == lang3TextBox) {
                if (Lang3TextChanged != null)
                    Lang3TextChanged(this, new EventArgs());
            }

            // Only the first binding is committed, and its DataSource must be a DataRow or a
            // BindingSource, since any other type fails the cast in the else branch.
            if (DataBindings.Count != 0) {
                if (DataBindings[0].DataSource is DataRow)
                    ((DataRow)DataBindings[0].DataSource).EndEdit();
                else
                    ((BindingSource)DataBindings[0].DataSource).EndEdit();
            }
        }

        // Properties

        [Browsable(true)]
        public float SignTextFontSize
        {
            get { return this.lblSign.Font.Size; }
            // The new Font keeps only the family and size, so any style on the old font, such as
            // bold, is dropped.
            set { this.lblSign.Font = new Font(lblSign.Font.FontFamily, value); }
        }

        [Browsable(true), Bindable(true)]
        public string SignText
        {
            get { return this.lblSign.Text; }
            // A null or empty value hides the label, so the top-down flow panel gives it no room.
            set { this.lblSign.Visible = !String.IsNullOrEmpty(value); this.lblSign.Text = value; }
        }

        [Browsable(true), Bindable(true)]
        public string Lang1Text
        {
            get { return lang1TextBox.Text; }
            set { lang1TextBox.Text = value; }
        }

        [Browsable(true), Bindable(true)]
        public string Lang2Text
        {
            get { return lang2TextBox.Text; }
            set { lang2TextBox.Text = value; }
        }

        [Browsable(true), Bindable(true)]
        public string Lang3Text
        {
            get { return lang3TextBox.Text; }
            set { lang3TextBox.Text = value; }
        }

        public string Lang1Name
        {
            set { lang1Label.Text = value; }
        }

        public string Lang2Name
        {
            set { lang2Label.Text = value; }
        }

        public string Lang3Name
        {
            set { lang3Label.Text = value; }
        }

        public bool Lang3Enabled
        {
            set
            {
                // One assignment shows or hides both the third label and its text box.
                lang3Label.Visible = lang3TextBox.Visible = value;
            }
        }

        // Members

        private void WordEditControl_Resize(object sender, EventArgs e)
        {
            // The panel is not anchored inside the flow panel, so its width is copied here, and
            // the right-anchored text boxes then stretch with it.
            panel1.Width = this.Width;
        }

        /// <summary>
        /// All three boxes share this handler, and the sender decides which layout name is passed.
        /// </summary>
        private void lang1TextBox_Enter(object sender, EventArgs e)
        {
            if (sender == lang1TextBox)
                Global.ChangeKeyboardLayout("Lang1");
            else if (sender == lang2TextBox)
                Global.ChangeKeyboardLayout("Lang2");
            else if (sender == lang3TextBox)
                Global.ChangeKeyboardLayout("Lang3");
        }

        private void dictLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            Global.LoadDictAsync(dictLoader);
        }

        /// <summary>
        /// Wraps *, %, [ and ] in brackets so LIKE matches them literally, and doubles single
        /// quotes so the value stays inside its quoted literal; for example, 50%'s becomes
        /// 50[%]''s.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value) {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void langTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && Global.Dictionary != null) {
                String lang = "";
                if (sender == lang1TextBox)
                    lang = "l1";
                else if (sender == lang2TextBox)
                    lang = "l2";
                else if (sender == lang3TextBox)
                    lang = "l3";

                string inputString = ((TextBox)sender).Text;
                string likeString = EscapeLikeValue(inputString);
                // The exact match only doubles quotes, because = treats no character as a
                // wildcard.
                DataRow[] rows = Global.Dictionary.Select(lang + "='" + inputString.Replace("'", "''") + "'");

                // Searches widen step by step from an exact match to a prefix match to a substring
                // match, and each runs only if the one before it found nothing.
                if (rows.Length == 0) {
                    rows = Global.Dictionary.Select(lang + " like '" + likeString + "%'");
                    if (rows.Length == 0)
                        rows = Global.Dictionary.Select(lang + " like '%" + likeString + "%'");
                }
                
                // Only the first row is used, and the searched box keeps what the user typed.
                if (rows.Length > 0) {
                    if (lang != "l1")
                        lang1TextBox.Text = (String)rows[0]["l1"];
                    if (lang != "l2")
                        lang2TextBox.Text = (String)rows[0]["l2"];
                    if (lang != "l3")
                        lang3TextBox.Text = (String)rows[0]["l3"];
                }
               
                // Only F3 with a loaded table is marked handled, so all other keys pass through.
                e.Handled = true;
            }
        }
    }
}
