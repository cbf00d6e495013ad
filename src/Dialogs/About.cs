using System;
using System.Reflection;
using System.Windows.Forms;

namespace nordeRen
{
    /// <summary>
    /// Zeigt den Namen des Programms und seine Version.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
