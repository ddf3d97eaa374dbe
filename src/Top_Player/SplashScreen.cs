/*
 * Splash form whose only logic opens a web page from its link label.
 */
using System.Windows.Forms;

namespace Top_Player
{
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposing the Process object right away releases it without closing what it opened.
        /// </summary>
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process processToLoad = new System.Diagnostics.Process();
            processToLoad.StartInfo.FileName = "http://player-site.example/";
            processToLoad.Start();
            processToLoad.Dispose();
        }
    }
}
