/*
 * Runs a dictionary search window over the table held in Global.Dictionary. The constructor starts
 * the background worker, which loads that table if it is not loaded yet, and its completion
 * handler enables searching. A search turns the selected language column and the search text into
 * a DataView RowFilter expression and binds the grid to the filtered DefaultView. One status code,
 * set through setStatus, picks the message that dgvResults_Paint draws over an empty grid. A user
 * close hides the form unless ForceClose is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace nordeRen
{
    public partial class Dict : Form
    {
        /// <summary>
        /// Status codes read by dgvResults_Paint: 0 loading, 1 no matches, 2 searching, 3 ask for a
        /// search term, 4 no dictionary configured; any other value falls back to the loading text.
        /// </summary>
        private int status = 0;
        /// <summary>
        /// While false, Dict_FormClosing turns a user close into Hide, so this instance stays
        /// alive; set it to true to let the form really close.
        /// </summary>
        public bool ForceClose = false;
        public Dict()
        {
            InitializeComponent();
            // The font size is cast to int before comparing, so a designer font of 8.25 counts as
            // 8: a setting of 8 keeps the designer font and a setting of 10 replaces it.
            if ((int)dgvResults.Font.Size != Global.bralevoSettings.LessionFontSize)
            {
                dgvResults.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                dgvResults.Font = new System.Drawing.Font(this.Font.FontFamily, (float)Global.bralevoSettings.LessionFontSize);
            }
            // Columns bind through the DataPropertyName values l1 to l3 set in the designer, so
            // other table columns are not added to the grid.
            dgvResults.AutoGenerateColumns = false;
            // btnGo starts disabled in the designer and stays that way until
            // backgroundWorker1_RunWorkerCompleted checks the load result.
            backgroundWorker1.RunWorkerAsync();
            dgvResults.Columns[0].HeaderText = rbLang1.Text = Global.bralevoSettings.Lang1;
            dgvResults.Columns[1].HeaderText = rbLang2.Text = Global.bralevoSettings.Lang2;
            dgvResults.Columns[2].HeaderText = rbLang3.Text = Global.bralevoSettings.Lang3;
            dgvResults.Columns[2].Visible = rbLang3.Visible = Global.bralevoSettings.UseAdditionalLang;
        }

        /// <summary>
        /// Example: with exact match off, rbLang2 checked and the text a*b'c, the filter becomes l2
        /// like '%a[*]b''c%'; wildcards are escaped first and single quotes are doubled after that.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // The Enter key calls this handler directly and skips the disabled button, so this
            // check stops searches while no dictionary is loaded.
            if (Global.Dictionary == null)
            {
                return;
            }
            this.setStatus(2);
            String leftRight = "";
            if (rbLang2.Checked)
            {
                leftRight = "l2";
            }
            else if (rbLang3.Checked)
            {
                leftRight = "l3";
            }
            else
            {
                leftRight = "l1";
            }

            string searchString = tbSearchFor.Text;
            dgvResults.SuspendLayout();
            // Unbinds the grid so startSearch binds it again to the view with the new filter.
            dgvResults.DataSource = null;
            if (cbExactMatch.Checked)
                startSearch(leftRight + " = '" + searchString.Replace("'", "''") + "'");
            else
                startSearch(leftRight + " like '%" + EscapeLikeValue(searchString).Replace("'", "''") + "%'");
            dgvResults.ResumeLayout();
            // The "no matches" text only shows when the filter leaves zero rows, because
            // dgvResults_Paint draws only on an empty grid.
            this.setStatus(1);
        }

        /// <summary>
        /// Brackets each *, %, [ and ] so LIKE matches it as a literal, e.g. 50% becomes 50[%];
        /// quotes pass through unchanged for the caller to double.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The filter is set on the table's DefaultView itself, so it stays in place after the form
        /// is hidden.
        /// </summary>
        private void startSearch(String searchString)
        {

            Global.Dictionary.DefaultView.RowFilter = searchString;
            dgvResults.DataSource = Global.Dictionary.DefaultView;
        }

        /// <summary>
        /// Runs on the worker thread and passes the worker to the loader; ReportProgress calls on
        /// it arrive in backgroundWorker1_ProgressChanged.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Global.Dictionary == null)
                Global.LoadDictAsync(backgroundWorker1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns each slash into a line break; with wrapping on and rows sized to all cells,
            // Haus/Heim shows on two lines.
            e.Value = e.Value.ToString().Replace('/', '\n');
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success is judged by whether Global.Dictionary is now set, not by e.Error.
            btnGo.Enabled = Global.Dictionary != null;
            progressBar1.Visible = false;
            if (Global.Dictionary != null)
            {
                this.setStatus(3);
            }
            else
            {
                this.setStatus(4);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value is set against the designer Maximum of 100000, so a report of 50000 fills
            // the bar halfway.
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// One handler serves all three radio buttons and maps the sender to Lang1, Lang2 or Lang3;
        /// it does not read Checked, so it also runs for the button being unchecked.
        /// </summary>
        private void rbLang1_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == rbLang1)
            {
                Global.ChangeKeyboardLayout("Lang1");
            }else if (sender == rbLang2)
            {
                Global.ChangeKeyboardLayout("Lang2");
            }else if (sender == rbLang3){
                Global.ChangeKeyboardLayout("Lang3");
            }
        }

        private void tbSearchFor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGo_Click(null, null);
                // Marks the carriage return as handled so the text box does not process it
                // further.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Invalidate queues a repaint of the status text, and DoEvents handles it at once, before
        /// btnGo_Click goes on with its synchronous filtering.
        /// </summary>
        private void setStatus(int val)
        {
            status = val;
            dgvResults.Invalidate();
            Application.DoEvents();
        }

        /// <summary>
        /// Centres the message by measuring it without wrapping and subtracting half its width from
        /// half the grid width, 10 pixels below the column headers; the local variable status hides
        /// the field of the same name.
        /// </summary>
        private void dgvResults_Paint(object sender, PaintEventArgs e)
        {
            if (dgvResults.Rows.Count == 0)
            {
                string status = "Lade...";
                switch (this.status)
                {
                    case 1:
                        status = "Keine passenden Einträge gefunden.";
                        break;
                    case 2:
                        status = "Suche...";
                        break;
                    case 3:
                        status = "Bitte geben Sie einen Suchbegriff ein.";
                        break;
                    case 4:
                        status = "Bitte hinterlegen Sie ein Wörterbuch in den Projektoptionen.";
                        break;
                }
                StringFormat sf = new StringFormat();
                sf.Trimming = StringTrimming.None;
                sf.FormatFlags = StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
                SizeF sz = e.Graphics.MeasureString(status, this.Font, dgvResults.Width, sf);
                e.Graphics.DrawString(status, this.Font, SystemBrushes.ControlText /*brush aka font color*/,
                    dgvResults.Width/2 - sz.Width/2, dgvResults.ColumnHeadersHeight+10);
                sf.Dispose();
            }
        }

        private void Dict_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Calling Close() from btnClose also arrives as UserClosing, so it hides the form too.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (!ForceClose)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
        }

    }
}
