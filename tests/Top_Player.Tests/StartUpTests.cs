using System.Windows.Forms;
using Xunit;

namespace Top_Player.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void SplashShowsWhileLoadingThenMainOpensMaximizedWithItsMenu()
        {
            using (RunningProgram program = new RunningProgram())
            {
                Assert.True(program.SplashSeen);
                Assert.True(program.Get(() => program.Main.Visible));
                // The window manager has made it as wide as the screen.
                RunningProgram.Wait(() => program.Get(() => program.Main.Width) >= Screen.PrimaryScreen.Bounds.Width ? "maximized" : null, 10);
                Menu menu = program.Get<Menu>(() => program.Main.Menu);
                Assert.Equal(new[] { "Menu", "Exit" }, new[] { menu.MenuItems[0].Text, menu.MenuItems[1].Text });
                Assert.Equal(new[] { "Open Music Folder", "Change Image", "About" },
                    new[] { menu.MenuItems[0].MenuItems[0].Text, menu.MenuItems[0].MenuItems[1].Text, menu.MenuItems[0].MenuItems[2].Text });
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            using (RunningProgram program = new RunningProgram())
            {
                program.Main.BeginInvoke(new System.Action(() => program.Get<Menu>(() => program.Main.Menu).MenuItems[1].PerformClick()));
                Assert.True(program.Ended(10));
            }
        }
    }
}
