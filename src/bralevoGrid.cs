/*
 * Provides a read-only, row-select DataGridView whose column headers are painted with a bitmap
 * from the project resources instead of the default header look. The constructor fixes the grid's
 * behaviour. OnCellPainting intercepts header cells and hands the resource image to
 * TekenAchtergrond, which stretches it over the cell. The cell then draws its own text, with a
 * border line on top. The alignment masks and the two AlignWithin helpers turn a ContentAlignment
 * into a placed rectangle; the mask fields are the only state they share.
 */
namespace nordeRen
{
internal class bralevoGrid : System.Windows.Forms.DataGridView
{
    /// <summary>
    /// Each mask ORs the three ContentAlignment flags of one column or row; since the enum gives
    /// every position its own bit, ANDing an alignment with a mask is nonzero exactly when it lies
    /// in that column or row, e.g. MiddleRight &amp; anyRight != 0.
    /// </summary>
    public System.Drawing.ContentAlignment anyRight = System.Drawing.ContentAlignment.BottomRight | System.Drawing.ContentAlignment.MiddleRight | System.Drawing.ContentAlignment.TopRight;
    public System.Drawing.ContentAlignment anyTop = System.Drawing.ContentAlignment.TopLeft | System.Drawing.ContentAlignment.TopCenter | System.Drawing.ContentAlignment.TopRight;
    public System.Drawing.ContentAlignment anyBottom = System.Drawing.ContentAlignment.BottomLeft | System.Drawing.ContentAlignment.BottomCenter | System.Drawing.ContentAlignment.BottomRight;
    public System.Drawing.ContentAlignment anyCenter = System.Drawing.ContentAlignment.TopCenter | System.Drawing.ContentAlignment.MiddleCenter | System.Drawing.ContentAlignment.BottomCenter;
    public System.Drawing.ContentAlignment anyMiddle = System.Drawing.ContentAlignment.MiddleLeft | System.Drawing.ContentAlignment.MiddleCenter | System.Drawing.ContentAlignment.MiddleRight;
    /// <summary>
    /// With AutoGenerateColumns off, binding a DataSource adds no columns, so callers must define
    /// the columns themselves; Fill spreads them over the full width and the header height follows
    /// the header text.
    /// </summary>
    public bralevoGrid()
    {
        // nieuwe instantie van bralevoGrid
        AutoGenerateColumns = false;
        AllowUserToAddRows = false;
        AllowUserToDeleteRows = false;
        AllowUserToResizeRows = false;
        AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        BackgroundColor = System.Drawing.SystemColors.Window;
        CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
        ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        ReadOnly = true;
        RowHeadersVisible = false;
        SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        base.OnPaint(e);
    }

    protected override void OnCellPainting(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {	// raised when cell has to be painted
        // Called first so CellPainting subscribers still run; for header cells, setting Handled
        // below overrides whatever they decided.
        base.OnCellPainting(e);

        // draw background for header
        if (e.RowIndex == -1)
        {	// achtergrond van de header: Image uit resources
            // RowIndex -1 is the header row; index 1 selects the first frame, so the source is
            // read from x 0. The image is disposed right after drawing, so it must not be used
            // past this point.
            System.Drawing.Image bg = nordeRen.Properties.Resources.Header;
            TekenAchtergrond(e.Graphics, bg, e.CellBounds, 1);
            bg.Dispose();
            // PaintContent draws only the header text and glyphs, so it must come after the
            // background or the image would cover it.
            e.PaintContent(e.CellBounds);

            // verbreed header ligne met 1 pixel!!!
            System.Drawing.Rectangle r;
            // DrawRectangle covers width+1 by height+1 pixels, so starting one pixel left and one
            // pixel shorter puts the right and bottom lines on the cell's last column and row,
            // while the left line overlaps the previous header's edge.
            r = new System.Drawing.Rectangle(e.CellBounds.X - 1, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 1);
            e.Graphics.DrawRectangle(System.Drawing.Pens.LightSlateGray, r);

            // Handled stops the grid's default header painting, which would otherwise paint over
            // the image.
            e.Handled = true;
        }
    }

    /// <summary>
    /// Stretches one frame of obj over r in nine parts: b holds border sizes that are copied
    /// unscaled, and the center is scaled. Frames are w pixels wide and counted from 1. The branch
    /// depends on whether r is taller, wider, both or neither compared with the image; nothing is
    /// drawn when obj is null.
    /// </summary>
    private void TekenAchtergrond(System.Drawing.Graphics g, System.Drawing.Image obj, System.Drawing.Rectangle r, int index)
    {
        if(obj==null)
            return;

        int w = obj.Width; // object breedte
        // With every border zero, the corner and edge pieces have zero size and only the center
        // piece draws anything, so each branch ends up stretching the whole frame over r.
        System.Drawing.Rectangle b = System.Drawing.Rectangle.FromLTRB(0, 0, 0, 0);

        System.Drawing.Rectangle dest, src;
        int xOffset = (index - 1) * w;
        int yOffset = 0;
        int destX = r.Left;
        int destY = r.Top;
        // Example: a 120x20 image in a 90x26 cell is taller but not wider, so this branch runs.
        if (r.Height > obj.Height && r.Width <= w)
        {	// vert. we zullen veranderen
            src = new System.Drawing.Rectangle(xOffset, yOffset, w, b.Top);
            dest = new System.Drawing.Rectangle(destX, destY, r.Width, b.Top);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset, yOffset + b.Top,
                w, obj.Height - (b.Top - b.Bottom));
            dest = new System.Drawing.Rectangle(destX, destY + b.Top,
                r.Width, r.Height - (b.Top - b.Bottom));
            // When top and bottom borders are both zero, the source loses one row, so the image's
            // bottom pixel row is not sampled.
            if (b.Top + b.Bottom == 0)
                src.Height = src.Height - 1;
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset, yOffset +
                (obj.Height - b.Bottom), w, b.Bottom);
            dest = new System.Drawing.Rectangle(destX, destY +
                (r.Height - b.Bottom), r.Width, b.Bottom);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);
        }
        else if (r.Height <= obj.Height && r.Width > w)
        {	// horiz. we zullen veranderen
            // Example: a 120x30 image in a 200x24 cell; the left and right pieces are 0 wide and
            // the middle maps (0,0,120,30) onto 200x24.
            src = new System.Drawing.Rectangle(xOffset, yOffset,
                b.Left, obj.Height);
            dest = new System.Drawing.Rectangle(destX, destY, b.Left,
                r.Height);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset+b.Left, yOffset,
                w-(b.Left-b.Right), obj.Height);
            dest = new System.Drawing.Rectangle(destX + b.Left, destY,
                                                r.Width - (b.Left - b.Right),
                                                r.Height);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + (w - b.Right), yOffset,
                b.Right, obj.Height);
            dest = new System.Drawing.Rectangle(destX + (r.Width - b.Right), destY,
                b.Right, r.Height);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);
        }
        else if (r.Height <= obj.Height && r.Width <= w)
        {	// normal draw
            // Example: a 120x30 image in an 80x22 cell gives src (0,0,120,29), also dropping the
            // last row, scaled down into 80x22.
            src = new System.Drawing.Rectangle((index - 1) * w, 0,
                w, obj.Height - 1);


            g.DrawImage(obj, new System.Drawing.Rectangle(destX, destY, r.Width, r.Height), src, System.Drawing.GraphicsUnit.Pixel);
        }
        else if (r.Height > obj.Height && r.Width > w)
        {	// verander horiz. en vert. stuk tegelijk
            // Draws four corners, four edges, then the center; example: a 120x20 image in a 150x26
            // cell draws only the last piece, mapping the full 120x20 onto 150x26 with no row
            // trimmed.
            src = new System.Drawing.Rectangle(xOffset, yOffset, b.Left,
                b.Top);
            dest = new System.Drawing.Rectangle(destX, destY, b.Left, b.Top);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset, yOffset +
                (obj.Height - b.Bottom), b.Left, b.Bottom);
            dest = new System.Drawing.Rectangle(destX, destY +
                (r.Height - b.Bottom), b.Left, b.Bottom);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset, yOffset + b.Top,
                b.Left, obj.Height - (b.Top - b.Bottom));
            dest = new System.Drawing.Rectangle(destX, destY + b.Top,
                b.Left, r.Height - (b.Top - b.Bottom));
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + b.Left, yOffset,
                w - (b.Left - b.Right), b.Top);
            dest = new System.Drawing.Rectangle(destX + b.Left, destY,
                r.Width - (b.Left - b.Right), b.Top);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + (w - b.Right), yOffset, b.Right, b.Top);
            dest = new System.Drawing.Rectangle(destX + (r.Width - b.Right), destY, b.Right, b.Top);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + (w - b.Right), yOffset + b.Top, b.Right, obj.Height - (b.Top - b.Bottom));
            dest = new System.Drawing.Rectangle(destX + (r.Width - b.Right), destY + b.Top, b.Right, r.Height - (b.Top - b.Bottom));
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + (w - b.Right), yOffset +
                (obj.Height - b.Bottom), b.Right, b.Bottom);
            dest = new System.Drawing.Rectangle(destX + (r.Width - b.Right), destY +
                (r.Height - b.Bottom), b.Right, b.Bottom);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + b.Left, yOffset +
                (obj.Height - b.Bottom), w - (b.Left - b.Right), b.Bottom);
            dest = new System.Drawing.Rectangle(destX + b.Left, destY +
                (r.Height - b.Bottom), r.Width - (b.Left - b.Right), b.Bottom);
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);

            src = new System.Drawing.Rectangle(xOffset + b.Left, yOffset + b.Top, w - (b.Left - b.Right), obj.Height - (b.Top - b.Bottom));
            dest = new System.Drawing.Rectangle(destX + b.Left, destY + b.Top, r.Width - (b.Left - b.Right), r.Height - (b.Top - b.Bottom));
            g.DrawImage(obj, dest, src, System.Drawing.GraphicsUnit.Pixel);
        }
    }

    private System.Drawing.Rectangle HAlignWithin(System.Drawing.Size alignThis, System.Drawing.Rectangle withinThis, System.Drawing.ContentAlignment align)
    {
        // Right wins over center, and anything else stays left. Example: within X=10, width 100,
        // content width 31, centered: X += (69+1)/2 = 35, giving X 45 and width 31; the +1 rounds
        // an odd leftover toward the right.
        if ((align & anyRight) != 0)
            withinThis.X += withinThis.Width - alignThis.Width;
        else if ((align & anyCenter) != 0)
            withinThis.X += (withinThis.Width - alignThis.Width + 1) / 2;
        // Rectangle is a struct, so only the local copy changes and the caller's rectangle is
        // untouched; content wider than withinThis makes the offset negative and the result
        // extends to the left.
        withinThis.Width = alignThis.Width;

        return withinThis;
    }
    private System.Drawing.Rectangle VAlignWithin(System.Drawing.Size alignThis, System.Drawing.Rectangle withinThis, System.Drawing.ContentAlignment align)
    {
        // Same as HAlignWithin on the vertical axis: bottom wins over middle, top is the default.
        // Example: height 24, content 15, MiddleLeft gives Y += (9+1)/2 = 5.
        if ((align & anyBottom) != 0)
            withinThis.Y += withinThis.Height - alignThis.Height;
        else if ((align & anyMiddle) != 0)
            withinThis.Y += (withinThis.Height - alignThis.Height + 1) / 2;
        withinThis.Height = alignThis.Height;

        return withinThis;
    }
}
}
