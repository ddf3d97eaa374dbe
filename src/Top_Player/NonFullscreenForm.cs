using System.Windows.Forms;

namespace Top_Player
{
    /// <summary>
    /// Base of the small windows (FloatingForm, ShowHide): a form that keeps its designed size
    /// instead of filling the screen.
    /// </summary>
    public class NonFullscreenForm : Form
    {
    }
}
