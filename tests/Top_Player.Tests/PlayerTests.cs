/*
 * Drives one shared running copy of the player through its user-facing jobs: the splash and menu,
 * the folder browser, loading songs with tags and art, the transport buttons, the four compact
 * views with hide and show, and changing the home picture. Every read or change of a form goes
 * through program.Get or program.Do. A job that stops at a message box or a file dialog uses
 * program.Start, answers the box, and then calls program.Finish. Since all jobs share one main
 * form, each one first loads a fresh folder of its own, so the song list and the shown title come
 * from that job's Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FolderBrowsing;
using mirabyte.Mobile.TouchControls2;
using Xunit;
using static Top_Player.Tests.RunningProgram;

namespace Top_Player.Tests
{
    /// <summary>
    /// The jobs that leave the program running share one start of it.
    /// </summary>
    public class PlayerTests : IClassFixture<RunningProgram>
    {
        /// <summary>
        /// The fixture and its main form, handed in for each job; all jobs in the class act on this
        /// same form, so its loaded folder and opened views carry over from one job to the next.
        /// </summary>
        readonly RunningProgram program;
        readonly Main main;

        public PlayerTests(RunningProgram program)
        {
            this.program = program;
            main = program.Main;
        }

        /// <summary>
        /// Loads a folder the way the browser hands one over: the browser job checks that a choice
        /// lands in this label and that main then plays from it.
        /// </summary>
        void Load(string folder)
        {
            program.Do(() => main.NotVisibleFolderLabel.Text = folder);
        }

        /// <summary>
        /// ToList inside program.Get copies the list, so later skips or loads cannot change the
        /// snapshot the caller holds.
        /// </summary>
        List<string> Songs()
        {
            return program.Get(() => Field<List<string>>(main, "songs").ToList());
        }

        /// <summary>
        /// The song's tag title, or its file name when it has no tags, as the loading job shows.
        /// </summary>
        string Shown()
        {
            return program.Get(() => main.FileToPlay.Text);
        }

        /// <summary>
        /// Every control at any depth under parent, each one after all its own descendants; parent
        /// itself is left out. Example: a form holding a panel with one button yields the button,
        /// then the panel, an order the forward-ten check relies on.
        /// </summary>
        static IEnumerable<Control> Inside(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => Inside(c).Concat(new[] { c }));
        }

        /// <summary>
        /// Whether the window stands at the screen's top-left with these controls inside its
        /// visible client area, where a tap reaches them. The window manager and Mono's layout
        /// may settle a moment after the window is shown, so this waits up to five seconds.
        /// </summary>
        bool Reachable(Form window, IEnumerable<Control> controls)
        {
            // Wait keeps polling until the check returns something non-null, so the bool becomes
            // the window or null. A TimeoutException after five seconds turns into false, so the
            // caller's Assert.True fails with its own message.
            try
            {
                // Each control's client rectangle is mapped to the screen and back into the
                // window's client coordinates, so a control counts only if it lies wholly inside
                // the client area. The window's Location must also be (0, 0).
                return Wait(() => program.Get(() => window.Location == Point.Empty
                    && controls.All(c => window.ClientRectangle.Contains(window.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))))) ? window : null, 5) != null;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        /// <summary>
        /// The fixture records SplashSeen and Maximized during start-up. The menu check also fixes
        /// the indices that later jobs click: [0][0] opens the folder browser, [0][1] changes the
        /// image, and [1] exits.
        /// </summary>
        [Fact]
        public void SplashShowsWhileLoadingThenMainOpensMaximizedWithItsMenu()
        {
            Assert.True(program.SplashSeen);
            Assert.True(program.Maximized);
            Menu.MenuItemCollection items = program.Get(() => main.Menu.MenuItems);
            Assert.Equal(new[] { "Menu", "Exit" }, items.Cast<MenuItem>().Select(i => i.Text));
            Assert.Equal(new[] { "Open Music Folder", "Change Image", "About" }, items[0].MenuItems.Cast<MenuItem>().Select(i => i.Text));
        }

        [Fact]
        public void BrowserGoesDownAndUpHandsTheFolderToMainAndCloses()
        {
            // Builds Music/Rock/Live and puts song.mp3 in Rock. Music itself then holds only the
            // folder Rock, and Rock holds the folder Live beside one song.
            string root = Music.Folder("Music");
            Music.Song(Directory.CreateDirectory(Path.Combine(root, "Rock", "Live")).Parent.FullName, "song.mp3");
            // The job uses main's own openFolder browser, opened by the menu, rather than a new
            // one.
            Form1 browser = main.openFolder;
            TouchListBox list = Field<TouchListBox>(browser, "touchListBox1");
            TouchTitleBar top = Field<TouchTitleBar>(browser, "touchTitleBar1");
            TouchTitleBar bottom = Field<TouchTitleBar>(browser, "touchTitleBar2");
            // Rows are compared as trimmed texts, so any padding in the item text does not matter.
            Func<string[]> rows = () => program.Get(() => list.Items.Cast<TouchListDefaultItem>().Select(i => i.Text.Trim()).ToArray());

            program.Do(() =>
            {
                // InitialPath is set before the click so the browser opens at this job's folder.
                browser.InitialPath = root;
                main.Menu.MenuItems[0].MenuItems[0].PerformClick();
            });
            Assert.True(program.Get(() => browser.Visible));
            Assert.True(Reachable(browser, new Control[] { top, bottom }));
            // Only folders are listed: the root holds just Rock.
            Assert.Equal(new[] { "Rock" }, rows());

            // (10, 10) falls in the first row, Rock, and tapping it descends into that folder. The
            // bottom bar then shows the current path.
            program.Do(() => Tap(list, 10, 10));
            Assert.Equal(new[] { "Live" }, rows());
            Assert.Equal(Path.Combine(root, "Rock"), program.Get(() => bottom.TitleText));

            // (5, 5) lies in the left button's square, (0, 0, Height, Height), which goes up one
            // level.
            program.Do(() => Tap(top, 5, 5));
            Assert.Equal(new[] { "Rock" }, rows());
            Assert.Equal(root, program.Get(() => bottom.TitleText));

            // Width − 5 falls in the right button's square, which chooses the current folder. Main
            // gets the root and the browser hides. The root holds only the Rock folder, so main
            // plays Rock's song.mp3 and, with no tags, shows its file name.
            program.Do(() => Tap(top, top.Width - 5, 5));
            Assert.Equal(root, program.Get(() => main.NotVisibleFolderLabel.Text));
            Assert.False(program.Get(() => browser.Visible));
            Assert.Equal("song.mp3", Shown());

            // The bottom bar's right button must leave the browser disposed, not just hidden.
            program.Do(() => { browser.Visible = true; Tap(bottom, bottom.Width - 5, 5); });
            Assert.True(browser.IsDisposed);
        }

        [Fact]
        public void BrowserGoesUpFromATopFolderToTheRoot()
        {
            // The temporary folder is a folder of the root here: /tmp.
            string top = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            // The expected rows are the bare names of the root's directories, in the order
            // Directory.GetDirectories gives them.
            string[] root = Directory.GetDirectories(Path.GetPathRoot(top)).Select(Path.GetFileName).ToArray();
            program.Do(() =>
            {
                // A new Form1 is made so the job does not depend on the shared openFolder, which
                // the other browser job leaves disposed.
                Form1 browser = new Form1(main);
                browser.InitialPath = top;
                browser.Visible = true;
                // Going up from a folder whose parent is the root must list the root's folders.
                Tap(Field<TouchTitleBar>(browser, "touchTitleBar1"), 5, 5);
                Assert.Equal(root, Field<TouchListBox>(browser, "touchListBox1").Items.Cast<TouchListDefaultItem>().Select(i => i.Text.Trim()));
                browser.Close();
            });
        }

        [Fact]
        public void LoadingAFolderSavesItAndShowsTagsFileNameAndFolderArt()
        {
            string folder = Music.Folder("Album");
            string tagged = Music.Song(folder, "tagged.mp3", "A Title", "An Artist", "An Album");
            string untagged = Music.Song(folder, "untagged.mp3");
            // notes.txt is written too, but it must not be listed: only the two .mp3 files count
            // as songs.
            Music.Song(folder, "notes.txt");
            // The folder has both folder.jpg (red) and cover.jpg (blue); the art must stay red, so
            // folder.jpg wins.
            Music.Picture(folder, "folder.jpg", Color.Red);
            Music.Picture(folder, "cover.jpg", Color.Blue);

            Load(folder);

            // The loaded folder is saved as a length-prefixed string, read back here with
            // ReadString.
            using (BinaryReader saved = new BinaryReader(File.OpenRead(Saved("TPlastFolder.tp"))))
                Assert.Equal(folder, saved.ReadString());
            List<string> songs = Songs();
            // The two lists are compared after sorting, because this job does not fix the play
            // order.
            Assert.Equal(new[] { tagged, untagged }, songs.OrderBy(s => s));
            // Walks the list once in play order. Each step checks the shown text for whichever
            // song is current, checks that the art is still the folder's red picture, and then
            // moves on.
            for (int i = 0; i < songs.Count; i++)
            {
                if (songs[i] == tagged)
                    Assert.Equal(new[] { "A Title", "An Artist", "An Album" },
                        program.Get(() => new[] { main.FileToPlay.Text, main.ArtistLbl.Text, main.AlbumLbl.Text }));
                else
                    Assert.Equal("untagged.mp3", Shown());
                Assert.True(program.Get(() => Music.Shows(main.musicArt.Image, Color.Red)));
                // The handler is called directly with a null sender, so it must not need one.
                program.Do(() => main.skipnext_Click(null, EventArgs.Empty));
            }
        }

        [Fact]
        public void AFolderWithSubfoldersPlaysTheSongsOneLevelDownWithCoverArtOrThePlaceholder()
        {
            string folder = Music.Folder("Artist");
            string withCover = Directory.CreateDirectory(Path.Combine(folder, "First")).FullName;
            string song = Music.Song(withCover, "one.mp3", "One");
            Music.Picture(withCover, "cover.jpg", Color.Blue);
            // loose.mp3 sits beside a subfolder, yet only one.mp3 is expected. A folder with
            // subfolders plays the songs one level down and leaves out its own.
            Music.Song(folder, "loose.mp3");

            Load(folder);
            Assert.Equal(new[] { song }, Songs());
            Assert.Equal("One", Shown());
            Assert.True(program.Get(() => Music.Shows(main.musicArt.Image, Color.Blue)));

            // Bare has no picture, so the art must be the placeholder, which Music.Shows matches
            // to the colour (127, 127, 127).
            string bare = Music.Folder("Bare");
            Music.Song(bare, "two.mp3", "Two");
            Load(bare);
            Assert.Equal("Two", Shown());
            Assert.True(program.Get(() => Music.Shows(main.musicArt.Image, Color.FromArgb(127, 127, 127))));
        }

        [Fact]
        public void AFolderWithoutSongsSaysSo()
        {
            string empty = Music.Folder("Empty");
            // The load is started, not done, since it stops at a message box. DismissMessage
            // answers the box and gives its text, and only then can Finish return.
            IAsyncResult loading = program.Start(() => main.NotVisibleFolderLabel.Text = empty);
            Assert.Equal("No songs found! please try another folder", DismissMessage());
            program.Finish(loading);
        }

        [Fact]
        public void TransportButtonsMoveThroughThePlaylistAndGrowWhilePressed()
        {
            string folder = Music.Folder("Twelve");
            for (int i = 1; i <= 12; i++)
                Music.Song(folder, i.ToString("00") + ".mp3", "Song " + i);
            Load(folder);
            List<string> songs = Songs();
            // Maps a list position to its tag through the file name: 07.mp3 parses to 7 and gives
            // "Song 7", so the checks hold whatever order the list has.
            Func<int, string> title = i => "Song " + int.Parse(Path.GetFileNameWithoutExtension(songs[i]));
            Func<string, Action> tap = name => () => Click(Field<PictureBox>(main, name));

            Assert.Equal(title(0), Shown());
            program.Do(tap("skipnext"));
            Assert.Equal(title(1), Shown());
            program.Do(tap("skip"));
            Assert.Equal(title(0), Shown());
            // Forward ten from position 0 lands on 10, and back ten returns to 0.
            program.Do(tap("skip10"));
            Assert.Equal(title(10), Shown());
            program.Do(tap("prev10"));
            Assert.Equal(title(0), Shown());
            // Back from the first song wraps to the last (11 of 0–11), and next from the last
            // wraps round to the first.
            program.Do(tap("skip"));
            Assert.Equal(title(11), Shown());
            program.Do(tap("skipnext"));
            Assert.Equal(title(0), Shown());

            // Stop and play must each print one line naming the current song. Console.Out is
            // captured around the two taps and put back before the assert.
            StringWriter heard = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(heard);
            program.Do(tap("stop"));
            program.Do(tap("play"));
            Console.SetOut(console);
            Assert.Equal(new[] { "stop: " + songs[0], "play: " + songs[0] }, heard.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // Stop then play leaves the current song in place.
            Assert.Equal(title(0), Shown());

            // Mono may lay the panel out again after a size change, so each size is waited for.
            foreach (string name in new[] { "play", "stop", "skip", "skipnext", "prev10", "skip10" })
            {
                PictureBox button = Field<PictureBox>(main, name);
                // Each button's resting size is read from defaultBtnHL. Pressing must grow the
                // button to 60 × 60, and releasing must bring it back to rest × rest.
                int rest = program.Get(() => Field<int>(main, "defaultBtnHL"));
                program.Do(() => Press(button, 1, 1));
                Wait(() => program.Get(() => button.Size) == new Size(60, 60) ? name : null, 5);
                program.Do(() => Release(button, 1, 1));
                Wait(() => program.Get(() => button.Size) == new Size(rest, rest) ? name : null, 5);
            }
        }

        /// <summary>
        /// Maps each picture on main to the form the job then checks; any other name, here
        /// FloatPic, reads field f as a FloatingForm.
        /// </summary>
        Form View(string picture)
        {
            switch (picture)
            {
                case "LargePic": return main.l;
                case "MediumPic": return main.m;
                case "MiniPic": return main.s;
                default: return Field<FloatingForm>(main, "f");
            }
        }

        /// <summary>
        /// The view is read only after the click has run, so the job gets whatever form the field
        /// holds once the picture has been clicked.
        /// </summary>
        Form Open(string picture)
        {
            program.Do(() => Click(Field<PictureBox>(main, picture)));
            return program.Get(() => View(picture));
        }

        void Back(Form view)
        {
            program.Do(() => Field<Button>(view, "BackButton").PerformClick());
        }

        /// <summary>
        /// Writes count songs 0.mp3, 1.mp3, … tagged "name 0", "name 1", … and loads them. It
        /// returns the titles in the list's own order, taken from each file name: 3.mp3 in Views
        /// gives "Views 3".
        /// </summary>
        string[] LoadTitles(string name, int count)
        {
            string folder = Music.Folder(name);
            for (int i = 0; i < count; i++)
                Music.Song(folder, i + ".mp3", name + " " + i);
            Load(folder);
            return Songs().Select(s => name + " " + Path.GetFileNameWithoutExtension(s)).ToArray();
        }

        [Fact]
        public void EachCompactViewMirrorsTheTrackActsThroughMainTogglesTopAndGoesBack()
        {
            string[] titles = LoadTitles("Views", 5);
            // current follows the list position across the views. Each view's next moves it on by
            // one, so after the four views it reaches 4, still within the five songs.
            int current = 0;
            foreach (string picture in new[] { "LargePic", "MediumPic", "MiniPic", "FloatPic" })
            {
                Form view = Open(picture);
                Func<string> mirrored = () => program.Get(() => Field<Label>(view, "FileToPlay").Text);
                // Opening a compact view must hide main.
                Assert.True(program.Get(() => view.Visible && !main.Visible), picture);
                Assert.True(Reachable(view, Inside(view).Where(c => c is Button || c is PictureBox)), picture);
                Assert.Equal(titles[current], mirrored());

                // Next on the view must change both main's title and the view's own copy of it.
                program.Do(() => Click(Field<PictureBox>(view, "skipnext")));
                current++;
                Assert.Equal(titles[current], Shown());
                Assert.Equal(titles[current], mirrored());
                if (picture == "LargePic")
                    PlayShrinksWhilePressedAndLeavesForwardTenFree(view);

                // TopOrNot switches between Top and Off. The flag named workerThreadDone must be
                // true after the first tap (Off) and false after the second (Top).
                Button top = Field<Button>(view, "TopOrNot");
                program.Do(() => top.PerformClick());
                Assert.Equal("Off", program.Get(() => top.Text));
                Assert.True(Field<bool>(view, "workerThreadDone"));
                program.Do(() => top.PerformClick());
                Assert.Equal("Top", program.Get(() => top.Text));
                Assert.False(Field<bool>(view, "workerThreadDone"));

                // Back must leave the flag true, show main again and hide the view, with all of
                // main's controls within reach.
                Back(view);
                Assert.True(Field<bool>(view, "workerThreadDone"));
                Assert.True(program.Get(() => main.Visible && !view.Visible), picture);
                Assert.True(Reachable(main, Inside(main)), picture);
            }
        }

        /// <summary>
        /// Pressing play on the large view must shrink it to four fifths, with the division done
        /// first: rest 50 gives 50 / 5 * 4 = 40, and rest 52 gives 40 too, not 41.
        /// </summary>
        void PlayShrinksWhilePressedAndLeavesForwardTenFree(Form large)
        {
            PictureBox play = Field<PictureBox>(large, "pictureBox1"), skip10 = Field<PictureBox>(large, "skip10");
            int rest = Field<int>(large, "defaultBtnHL");
            program.Do(() => Press(play, 1, 1));
            // Mono may lay the row out again after a size change, so each size is waited for.
            Wait(() => program.Get(() => play.Size) == new Size(rest / 5 * 4, rest / 5 * 4) ? "pressed" : null, 5);
            program.Do(() => Release(play, 1, 1));
            Wait(() => program.Get(() => play.Size) == new Size(rest, rest) ? "released" : null, 5);
            // Only forward ten and its row lie under its centre, so a tap there reaches it.
            Point centre = program.Get(() => skip10.PointToScreen(new Point(skip10.Width / 2, skip10.Height / 2)));
            // Inside lists a child before its parent, so the order is skip10 and then its row. Any
            // other visible control covering that point would appear here and fail the check.
            Assert.Equal(new Control[] { skip10, skip10.Parent }, program.Get(() => Inside(large)
                .Where(c => c.Visible && c.RectangleToScreen(c.ClientRectangle).Contains(centre)).ToArray()));
        }

        [Fact]
        public void ATrackChangeReachesMainAndEveryOpenedCompactView()
        {
            string[] titles = LoadTitles("Change", 3);
            // Both views are opened and closed again before the change, so the update must reach
            // views that are no longer shown.
            Form large = Open("LargePic");
            Back(large);
            Form floating = Open("FloatPic");
            Back(floating);

            // next is called on the player itself, not through a button, so the title changes only
            // through the player's item-change event.
            program.Do(() => Field<AxWMPLib.AxWindowsMediaPlayer>(main, "Player").Ctlcontrols.next());

            Assert.Equal(titles[1], Shown());
            Assert.Equal(titles[1], program.Get(() => main.l.FileToPlay.Text));
            Assert.Equal(titles[1], program.Get(() => ((FloatingForm)floating).FileToPlay.Text));
        }

        [Fact]
        public void HideOnLargeOrMediumLeavesShowHideWhoseShowBringsThatViewBack()
        {
            LoadTitles("Hide", 2);
            foreach (string picture in new[] { "LargePic", "MediumPic" })
            {
                Form view = Open(picture);
                // After button1, main.sh must be visible and the view hidden, and LastCallingForm
                // must name the view as "large" or "medium".
                program.Do(() => Field<Button>(view, "button1").PerformClick());
                Assert.True(program.Get(() => main.sh.Visible && !view.Visible), picture);
                Assert.Equal(picture == "LargePic" ? "large" : "medium", main.sh.LastCallingForm);

                // ShowBtn must bring back the same view, with the flag false again, as while a
                // view is on Top.
                program.Do(() => Field<Button>(main.sh, "ShowBtn").PerformClick());
                Assert.True(program.Get(() => view.Visible && !main.sh.Visible), picture);
                Assert.False(Field<bool>(view, "workerThreadDone"));
                Back(view);
            }
        }

        [Fact]
        public void ChangeImageCopiesThePictureBesideTheProgramAndShowsIt()
        {
            string folder = Music.Folder("Pictures");
            // The picture is 6 × 3, a size no other picture here has, so the size check proves
            // this file was loaded.
            string picture = Music.Picture(folder, "home.jpg", Color.Green, 6, 3);
            string broken = Path.Combine(folder, "broken.jpg");
            // A text file under a .jpg name, which cannot be read as a picture.
            File.WriteAllText(broken, "not a picture");
            Action changeImage = () => main.Menu.MenuItems[0].MenuItems[1].PerformClick();
            try
            {
                // The menu call waits on a file dialog, so it is started here and PickFile answers
                // the dialog with the path.
                IAsyncResult changing = program.Start(changeImage);
                PickFile(picture);
                program.Finish(changing);
                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(Saved("homePic.jpg")));
                Assert.Equal(new Size(6, 3), program.Get(() => main.BackgroundPic.Image.Size));

                changing = program.Start(changeImage);
                PickFile(broken);
                // A picture that fails to load gives this message and leaves both the shown image
                // (still 6 × 3) and the copied homePic.jpg unchanged.
                Assert.Equal("could not update image", DismissMessage());
                program.Finish(changing);
                Assert.Equal(new Size(6, 3), program.Get(() => main.BackgroundPic.Image.Size));
                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(Saved("homePic.jpg")));
            }
            finally
            {
                // Removed so that a later start does not show it as the home picture, as the
                // start-up job shows a saved one does.
                File.Delete(Saved("homePic.jpg"));
            }
        }
    }
}
