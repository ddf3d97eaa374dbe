using System.Windows.Forms;

namespace Top_Player
{
    /// <summary>
    /// Base of the small windows (FloatingForm, ShowHide): a form that keeps its designed size
    /// and opens at its own location instead of filling the screen.
    /// </summary>
    public class NonFullscreenForm : Form
    {
        public NonFullscreenForm()
        {
            StartPosition = FormStartPosition.Manual;
        }
    }
}
