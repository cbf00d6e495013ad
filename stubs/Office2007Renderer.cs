// Stand-in for the third-party Office 2007 renderer that nordeRen was built with and that no package
// registry serves: a ProfessionalColorTable in Office 2007 blue and a ToolStripProfessionalRenderer
// that draws with it, with only the members that nordeRen uses.
using System.Drawing;
using System.Windows.Forms;

namespace nordeRen
{
    public class Office2007ColorTable : ProfessionalColorTable
    {
        public override Color ToolStripGradientBegin
        {
            get { return Color.FromArgb(227, 239, 255); }
        }

        public override Color OverflowButtonGradientBegin
        {
            get { return Color.FromArgb(191, 219, 255); }
        }

        public override Color ToolStripBorder
        {
            get { return Color.FromArgb(111, 157, 217); }
        }

        public Color HeaderLabelTextColor
        {
            get { return Color.FromArgb(21, 66, 139); }
        }

        public Color LinkLabelTextColor
        {
            get { return Color.FromArgb(0, 102, 204); }
        }
    }

    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        public Office2007Renderer()
            : base(new Office2007ColorTable())
        {
        }
    }
}
