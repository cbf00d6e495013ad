/*
 * Draws its text at the top left and then a horizontal line at half height, from the end of the
 * text to the right edge. The colors come from Global.colorTable. ResizeRedraw repaints the
 * control when its width changes, and a text change invalidates it because the line starts where
 * the text ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace nordeRen
{
    /// <summary>
    /// Eine Trennlinie mit Überschrift: der Text, dahinter eine waagerechte Linie.
    /// </summary>
    public partial class Line : Control
    {
        public Line()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            // With empty text, x stays 0 and the line spans the full width; for example, text 60
            // pixels wide on a 20-pixel-high control gives a line from (60,10) to (Width,10).
            if (!string.IsNullOrEmpty(this.Text))
            {
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, Point.Empty, Global.colorTable.HeaderLabelTextColor);
                x = TextRenderer.MeasureText(this.Text, this.Font).Width;
            }
            using (Pen pen = new Pen(Global.colorTable.ToolStripBorder))
                e.Graphics.DrawLine(pen, x, this.Height / 2, this.Width, this.Height / 2);
        }
    }
}
