/*
 * Runs a fresh start of the player for each job that needs one: what one run saved must come back
 * at the next start, and both Exit and closing a compact view must end the program. Each job owns
 * its RunningProgram in a using block, so it is disposed even after the program has ended.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using mirabyte.Mobile.TouchControls2;
using Xunit;
using static Top_Player.Tests.RunningProgram;

namespace Top_Player.Tests
{
    /// <summary>
    /// The jobs that need a start of their own, or end the program.
    /// </summary>
    public class StartUpTests
    {
        [Fact]
        public void TheSavedFolderAndHomePictureComeBackAtTheNextStart()
        {
            string folder = Music.Folder("Saved");
            Directory.CreateDirectory(Path.Combine(folder, "Inside"));
            // The last folder is written before the start, in the same UTF-8 BinaryWriter string
            // form the program saves, so that the start reads it back.
            using (BinaryWriter saved = new BinaryWriter(File.Create(Saved("TPlastFolder.tp")), Encoding.UTF8))
                saved.Write(folder);
            // homePic.jpg is put in the folder that Saved points at, where the program looks for
            // it at start-up.
            Music.Picture(Path.GetDirectoryName(Saved("homePic.jpg")), "homePic.jpg", Color.Green, 6, 3);
            try
            {
                using (RunningProgram program = new RunningProgram())
                {
                    Main main = program.Main;
                    Assert.Equal(new Size(6, 3), program.Get(() => main.BackgroundPic.Image.Size));
                    // The browser must open at the saved folder, whose only row is Inside.
                    program.Do(() => main.Menu.MenuItems[0].MenuItems[0].PerformClick());
                    TouchListBox list = Field<TouchListBox>(main.openFolder, "touchListBox1");
                    Assert.Equal(new[] { "Inside" }, program.Get(() => list.Items.Cast<TouchListDefaultItem>().Select(i => i.Text.Trim()).ToArray()));
                }
            }
            finally
            {
                // Removed so later starts do not load this picture.
                File.Delete(Saved("homePic.jpg"));
            }
        }

        [Fact]
        public void ExitEndsTheProgramAlsoWithACompactViewOpenedBefore()
        {
            using (RunningProgram program = new RunningProgram())
            {
                // A large view is opened and then left by Back, so Exit must end the program even
                // though a compact view was made.
                program.Do(() => Click(Field<System.Windows.Forms.PictureBox>(program.Main, "LargePic")));
                program.Do(() => Field<System.Windows.Forms.Button>(program.Main.l, "BackButton").PerformClick());
                // Exit is started rather than done, so the job does not wait on the call itself
                // but only on Ended(10) reporting the end.
                program.Start(() => program.Main.Menu.MenuItems[1].PerformClick());
                Assert.True(program.Ended(10));
            }
        }

        [Fact]
        public void ClosingACompactViewEndsTheProgram()
        {
            using (RunningProgram program = new RunningProgram())
            {
                program.Do(() => Click(Field<System.Windows.Forms.PictureBox>(program.Main, "MiniPic")));
                // Closing the mini view, not main, must end the whole program.
                program.Start(() => program.Main.s.Close());
                Assert.True(program.Ended(10));
            }
        }
    }
}
