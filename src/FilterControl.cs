/*
 * Defines a row of the filter UI: a checkbox, a comparison operator (>=, <= or =) and a number
 * from 0 to 10000. Matches compares a given value against the number using the selected operator;
 * the caller reads Active and Mode to decide which filters apply. Hovering over the checkbox
 * raises ShowInfo with the help text passed in. A handler on the number box copies typed text into
 * Value.
 */
using System;
using System.Windows.Forms;

namespace nordeRen
{
    /// <summary>
    /// Only stored and returned through Mode; this control does not interpret it.
    /// </summary>
    public enum FilterMode
    {
        correctInARow,
        timesTested,
        lastTested,
        persentageCorrect
    }

    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string value)
        {
            this.Value = value;
        }

        public string Value { get; private set; }
    }

    /// <summary>
    /// Ein Filter der Fragerunde: ist er aktiv, kommt nur eine Vokabel durch, deren Wert den Vergleich mit der eingestellten Zahl erfüllt.
    /// </summary>
    public partial class FilterControl : UserControl
    {
        private string info;
        private FilterMode mode;

        public event EventHandler<StringEventArgs> ShowInfo;

        public FilterControl(string caption, string info, FilterMode mode)
        {
            InitializeComponent();
            this.cbActive.Text = caption;
            this.info = info;
            this.mode = mode;
            // Index 0 is ">=", the first of the three operators, and is the preselected default.
            this.cbCompare.SelectedIndex = 0;
            this.nValue.TextChanged += TakeTypedNumber;
        }

        /// <summary>
        /// Mono übernimmt eine getippte Zahl nicht immer in Value (etwa eine einzelne Ziffer); hier wird sie übernommen.
        /// </summary>
        internal static void TakeTypedNumber(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            decimal value;
            // Text that fails to parse, or that lies outside Minimum to Maximum, is ignored; for
            // example "20000" exceeds the maximum of 10000 and leaves Value unchanged.
            if (decimal.TryParse(nud.Text, out value) && value >= nud.Minimum && value <= nud.Maximum)
                nud.Value = value;
        }

        public bool Active
        {
            get { return this.cbActive.Checked; }
        }

        public FilterMode Mode
        {
            get { return this.mode; }
        }

        /// <summary>
        /// Does not look at Active. For example, with "=" and 5 selected, 5 matches and 6 does not;
        /// with "&gt;=" and 5, both match.
        /// </summary>
        public bool Matches(int value)
        {
            switch (this.cbCompare.SelectedIndex)
            {
                case 0:
                    return value >= this.nValue.Value;
                case 1:
                    return value <= this.nValue.Value;
                default:
                    return value == this.nValue.Value;
            }
        }

        private void cbActive_MouseEnter(object sender, EventArgs e)
        {
            // Raised only when there is at least one subscriber.
            if (this.ShowInfo != null)
                this.ShowInfo(this, new StringEventArgs(this.info));
        }
    }
}
