/*
 * Main window of a music player that plays audio through a Windows Media Player control. Text set
 * on the hidden NotVisibleFolderLabel starts the main path: the path is saved to a file beside the
 * program, workOnPath builds the playlist from .mp3, .wma and .wav files and starts playback.
 * Main_Load reads that file back so the folder dialog can open at the last folder. The player's
 * CurrentItemChange event and every transport button call UpdateSongFields, which refreshes the
 * title, artist, album and cover art and tells any alternate-size window already created to update
 * too. Picking one of those windows hides this form and shows the chosen one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Threading;
using System.Media;
using FolderBrowsing;
using System.Drawing;
using NETCFOpenFileDialog;
using Microsoft;

namespace Top_Player
{
    public partial class Main : Form
    {
        private IContainer components = null;
        private bool PlayVis = true;
        /// <summary>
        /// The player control is created here and never added to the form's controls; all playback
        /// goes through its Ctlcontrols, settings and currentPlaylist.
        /// </summary>
        AxWMPLib.AxWindowsMediaPlayer Player = new AxWMPLib.AxWindowsMediaPlayer();
        public int index = 0;

        /// <summary>
        /// Last folder read from TPlastFolder.tp at load; handed to the folder dialog only when the
        /// dialog has no path of its own.
        /// </summary>
        private string InitialPath;
        /// <summary>
        /// Size a transport button returns to on mouse up, taken from the play button's height in
        /// Main_Load (40 in the designer layout).
        /// </summary>
        private int defaultBtnHL;
        public Form1 openFolder;
        /// <summary>
        /// The player's current playlist, captured in workOnPath while items are appended to it.
        /// </summary>
        private WMPLib.IWMPPlaylist playlist;
        public WMPLib.IWMPMedia temp;
        public WMPLib.IWMPMedia song;
        public string tmpTitle;
        public string readfile;
        public string savedFolder;

        private NETCFOpenFileDialog.OpenFileDialog of;
        private FloatingForm f;
        public Small s;
        public Medium m;
        public Large l;
        public ShowHide sh;


        /// <summary>
        /// Paths gathered by workOnPath; their order becomes the playlist order, per folder mp3
        /// first, then wma, then wav.
        /// </summary>
        List<String> songs = new List<String>();
        ArrayList files = new ArrayList();
        /// <summary>
        /// Folder of the running assembly with a trailing separator. The home picture and the
        /// last-folder file are kept here.
        /// </summary>
        string dir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;

        public Main()
        {
            InitializeComponent();
            // Both helpers receive this form and are built once, so the same folder dialog
            // instance is shown again on each menu click.
            openFolder = new Form1(this);
            sh = new ShowHide(this);
        }

        #region form events



        /// <summary>
        /// Each transport button grows to 60 by 60 while pressed and goes back to defaultBtnHL on
        /// release; its top-left corner stays put, so the enlarged box spreads right and down over
        /// its neighbour.
        /// </summary>
        private void play_MouseDown(object sender, MouseEventArgs e)
        {
           play.Height = 60;
           play.Width = 60;
        }

        private void play_MouseUp(object sender, MouseEventArgs e)
        {
            play.Width = defaultBtnHL;
            play.Height = defaultBtnHL;
        }

        private void stop_MouseDown(object sender, MouseEventArgs e)
        {
            stop.Height = 60;
            stop.Width = 60;
        }

        private void stop_MouseUp(object sender, MouseEventArgs e)
        {
            stop.Width = defaultBtnHL;
            stop.Height = defaultBtnHL;
        }

        private void skip_MouseDown(object sender, MouseEventArgs e)
        {
            skip.Height = 60;
            skip.Width = 60;
        }

        private void skip_MouseUp(object sender, MouseEventArgs e)
        {
            skip.Width = defaultBtnHL;
            skip.Height = defaultBtnHL;
        }

        private void skipnext_MouseDown(object sender, MouseEventArgs e)
        {
            skipnext.Height = 60;
            skipnext.Width = 60;
        }

        private void skipnext_MouseUp(object sender, MouseEventArgs e)
        {
            skipnext.Width = defaultBtnHL;
            skipnext.Height = defaultBtnHL;
        }

        private void prev10_MouseDown(object sender, MouseEventArgs e)
        {
            prev10.Height = 60;
            prev10.Width = 60;
        }

        private void prev10_MouseUp(object sender, MouseEventArgs e)
        {
            prev10.Width = defaultBtnHL;
            prev10.Height = defaultBtnHL;
        }

        private void skip10_MouseDown(object sender, MouseEventArgs e)
        {
            skip10.Height = 60;
            skip10.Width = 60;
        }

        private void skip10_MouseUp(object sender, MouseEventArgs e)
        {
            skip10.Width = defaultBtnHL;
            skip10.Height = defaultBtnHL;
        }
        #endregion

        private void Main_Load(object sender, EventArgs e)
        {
            SplashDisplay splashDisplay = new SplashDisplay();
            splashDisplay.done = false;
            // Display pumps messages until done becomes true, which happens only after the 20
            // second sleep on this thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(splashDisplay.Display));
            Thread.Sleep(20000);
            splashDisplay.done = true;

            // The form is maximized and shown only once the splash has ended.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Show();

            // Same file that menuItem4_Click writes. The picture is read from the file's bytes, so
            // the file is not held open and menuItem4_Click can replace it.
            if (File.Exists(dir + "homePic.jpg"))
            {
                BackgroundPic.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(dir + "homePic.jpg")));
            }
            // Taken once here; every MouseUp handler restores this size.
            defaultBtnHL = play.Height;

            
            // The saved folder only seeds the folder dialog; no playlist is built until a folder
            // is chosen again.
            if (File.Exists(dir + @"TPlastFolder.tp"))
            {
                BinaryReader strm = new BinaryReader(File.OpenRead(dir + @"TPlastFolder.tp"), System.Text.Encoding.UTF8);
                // ReadString reads the length prefix that BinaryWriter.Write(string) puts before the
                // path when it saves the path in NotVisibleFolderLabel_TextChanged, one byte below
                // 128 UTF-8 bytes and two from there, and returns the path alone.
                savedPath = strm.ReadString();
                strm.Close();

                InitialPath = savedPath;
            }
        }


        private void menuItem2_Click(object sender, EventArgs e)
        {
            this.Close();
            // Application.Exit closes every open form, including any hidden alternate window.
            Application.Exit();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // A new dialog each time, starting at \my documents and listing only .jpg files.
            of = new NETCFOpenFileDialog.OpenFileDialog();
            of.DefaultPath = "\\my documents";
            of.Filter = "Image Files|*.jpg;";
            of.OpenDialog();

            // An empty Filename means nothing was picked, so the background stays as it is.
            if (of.Filename != string.Empty)
            {
                try
                {
                    // The image is loaded from the picked file, not from the copy, and before the
                    // old copy is touched, so a file that fails to load leaves it as it was.
                    BackgroundPic.Image = new Bitmap(of.Filename);
                    if(File.Exists(dir + "homePic.jpg"))
                        File.Delete(dir + "homePic.jpg");

                    // This copy is what Main_Load loads at the next start.
                    File.Copy(of.Filename, dir + "homePic.jpg");
                }
                catch 
                {

                    // Failures in loading, deleting or copying all land here; if loading worked
                    // but the copy failed, the new picture shows only until the program restarts.
                    MessageBox.Show("could not update image");
                }
            }
            // The redraw makes BackgroundPic_Paint draw the label text over the new picture.
            this.Refresh();

        }


        /// <summary>
        /// Draws the text of each Label that is a direct child of the form onto the background
        /// picture at its offset from the picture, and hides the real label, so text shows over the
        /// image without the gray label boxes. Labels inside panel2 are not direct children and
        /// stay as they are. In the designer layout ArtistLbl at (92, 14) over the picture at (0,
        /// 0) is drawn at (92, 14), while NotVisibleFolderLabel at y 99 lies below the 94-pixel
        /// picture and its text falls outside the drawing area.
        /// </summary>
        private void BackgroundPic_Paint(object sender, PaintEventArgs e)
        {

            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is Label)
                {
                    Label lbl = (Label)ctrl;
                    lbl.Visible = false;
                    using (SolidBrush brush = new SolidBrush(lbl.ForeColor))
                        e.Graphics.DrawString(lbl.Text, lbl.Font, brush, lbl.Left - BackgroundPic.Left, lbl.Top - BackgroundPic.Top);
                }
            }
        }


        private void OpenMusicFolderMenu_Click(object sender, EventArgs e)
        {

            // The dialog gets the saved last folder only when it holds no path yet, so a path it
            // already has is kept.
            if (openFolder.InitialPath == "" || openFolder.InitialPath == null)
            {
                openFolder.InitialPath = InitialPath;
            }
            openFolder.Visible = true;
        }

        private string[] folders;
        public string folder;
        /// <summary>
        /// Rebuilds the playlist from folder. If folder has subfolders, only files one level down
        /// in them are taken and files directly in folder are skipped; otherwise folder's own files
        /// are used. For example, with subfolders A and B beside \Music\x.mp3, the list holds A's
        /// and B's files but not x.mp3. Exceptions are not caught here;
        /// NotVisibleFolderLabel_TextChanged reports them.
        /// </summary>
        public void workOnPath()
        {
            songs.Clear();
            folders = Directory.GetDirectories(folder);
            if (folders.Length != 0)
            {
                for (int i = 0; i < folders.Length; i++)
                {
                    tempFiles = Directory.GetFiles(folders[i], "*.mp3");
                    for (int j = 0; j < tempFiles.Length; j++)
                    {
                        songs.Add(tempFiles[j]);
                    }

                    tempFiles = Directory.GetFiles(folders[i], "*.wma");
                    for (int j = 0; j < tempFiles.Length; j++)
                    {
                        songs.Add(tempFiles[j]);
                    }

                    tempFiles = Directory.GetFiles(folders[i], "*.wav");
                    for (int j = 0; j < tempFiles.Length; j++)
                    {
                        songs.Add(tempFiles[j]);
                    }
                }
            }
            else
            {
                tempFiles = Directory.GetFiles(folder, "*.mp3");
                for (int j = 0; j < tempFiles.Length; j++)
                {
                    songs.Add(tempFiles[j]);
                }

                tempFiles = Directory.GetFiles(folder, "*.wma");
                for (int j = 0; j < tempFiles.Length; j++)
                {
                    songs.Add(tempFiles[j]);
                }

                tempFiles = Directory.GetFiles(folder, "*.wav");
                for (int j = 0; j < tempFiles.Length; j++)
                {
                    songs.Add(tempFiles[j]);
                }
            }
            
            // Empties the playlist left from the previous folder before new items are appended.
            if (playlist != null)
            {
                for (int i = 0; i < playlist.count; i++)
                {
                    playlist.clear();
                }
            }
            for (int i = 0; i < songs.Count; i++)
            {
                // Each path is wrapped as media and appended to the player's current playlist,
                // which is re-read on every step.
                temp = Player.newMedia(songs[i]);
                playlist = Player.currentPlaylist;
                playlist.appendItem(temp);
            }
            // Volume is set to its top value, 100, each time a folder is loaded.
            Player.settings.volume = 100;
            Player.currentPlaylist = playlist;
            song = Player.currentMedia;
            if (song.getItemInfo("Title") != "")
            {
                tmpTitle = song.getItemInfo("Title");
                FileToPlay.Text = tmpTitle;
            }
            else
            {
                // With no Title tag, the file name after the last separator is shown. For example,
                // "\Music\Album\01.mp3" shows "01.mp3".
                FileToPlay.Text = song.sourceURL.Substring(song.sourceURL.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            }

            Player.Ctlcontrols.play();
            loadPicArt();
            // Removing before adding keeps a single subscription although workOnPath runs once per
            // chosen folder; otherwise each new folder would add one more call to
            // Player_CurrentItemChange per item change.
            Player.CurrentItemChange-=new AxWMPLib._WMPOCXEvents_CurrentItemChangeEventHandler(Player_CurrentItemChange);
            Player.CurrentItemChange+=new AxWMPLib._WMPOCXEvents_CurrentItemChangeEventHandler(Player_CurrentItemChange);
        }
        /// <summary>
        /// Set by loadPicArt: picFolder is the current song's folder, picArt the cover file last
        /// loaded.
        /// </summary>
        public string picArt;public string picFolder;
        /// <summary>
        /// Any error, such as a null song or an unreadable picture, is swallowed and leaves the
        /// previous picture in place.
        /// </summary>
        public void loadPicArt()
        {
            try
            {
                // picFolder keeps the trailing separator. For example, "\Music\Album\01.mp3" gives
                // "\Music\Album\".
                picFolder = song.sourceURL.Substring(0, song.sourceURL.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                // folder.jpg wins over cover.jpg. With neither present, the built-in placeholder
                // is shown. A picture is read from its bytes, so its file is not held open.
                if (File.Exists(picFolder + "folder.jpg"))
                {
                    picArt = (picFolder + "folder.jpg");
                    musicArt.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(picArt)));
                }
                else if (File.Exists(picFolder + "cover.jpg"))
                {
                    picArt = (picFolder + "cover.jpg");
                    musicArt.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(picArt)));
                }
                else
                {
                    musicArt.Image = Properties.Resources.untitled;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Album and artist are set only when a Title tag exists, so a file without one keeps the
        /// album and artist labels of the song shown before. Errors in reading tags are swallowed,
        /// and the art and redraw below still run.
        /// </summary>
        public void UpdateSongFields()
        {
            try
            {
                song = Player.currentMedia;
                if (song.getItemInfo("Title") != "")
                {
                    tmpTitle = song.getItemInfo("Title");
                    FileToPlay.Text = tmpTitle;

                    if (song.getItemInfo("Album") != "")
                       AlbumLbl.Text = song.getItemInfo("Album");
                    else
                        AlbumLbl.Text = "";

                    if (song.getItemInfo("Artist") != "")
                        ArtistLbl.Text = song.getItemInfo("Artist");
                    else
                        ArtistLbl.Text = "";
                }
                else
                {
                    FileToPlay.Text = song.sourceURL.Substring(song.sourceURL.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                }
            }
            catch (Exception)
            {

            }
        
            loadPicArt();
            this.Refresh();
            // BackgroundPic is refreshed on its own so its Paint handler redraws the label text
            // over the picture.
            BackgroundPic.Refresh();
        }


        /// <summary>
        /// Keeps this form and every alternate window already created in step whenever the player
        /// moves to another item; windows never opened stay null and are skipped.
        /// </summary>
        public void Player_CurrentItemChange(object sender, AxWMPLib._WMPOCXEvents_CurrentItemChangeEvent e)
        {
            
            UpdateSongFields();
            if (s != null) { s.UpdateCurrentForm(); }
            if (m != null) { m.UpdateCurrentForm(); }
            if (l != null) { l.UpdateCurrentForm(); }
            if (f != null) { f.UpdateCurrentForm(); }
        }

        /// <summary>
        /// Scratch array reused by workOnPath for each folder and extension.
        /// </summary>
        private string[] tempFiles;

        /// <summary>
        /// Runs whenever NotVisibleFolderLabel's text changes: the path is saved first, then the
        /// playlist is built, then the fields are refreshed.
        /// </summary>
        private void NotVisibleFolderLabel_TextChanged(object sender, EventArgs e)
        {
            folder = NotVisibleFolderLabel.Text;
            // A failure to save the path is ignored and the folder is still loaded.
            try
            {
                BinaryWriter PathWriter;
                // Both branches write the same length-prefixed UTF-8 string that Main_Load reads
                // back.
                if (File.Exists(dir + "TPlastFolder.tp"))
                {
                    File.Delete(dir + "TPlastFolder.tp");
                    PathWriter = new BinaryWriter(new FileStream(dir + "TPlastFolder.tp", FileMode.OpenOrCreate, FileAccess.Write, FileShare.None), System.Text.Encoding.UTF8);
                    PathWriter.Write(folder);
                    PathWriter.Close();
                }
                else
                {
                    PathWriter = new BinaryWriter(new FileStream(dir + "TPlastFolder.tp", FileMode.OpenOrCreate, FileAccess.Write, FileShare.None), System.Text.Encoding.UTF8);
                    PathWriter.Write(folder);
                    PathWriter.Close();
                }
            }
            catch
            {

            }

            try
            {
                workOnPath();
            }
            catch(Exception)
            {
                // Any exception from workOnPath, such as a missing folder or an empty playlist, is
                // reported as no songs found.
                MessageBox.Show("No songs found! please try another folder");
            }
            // Runs even after a failure, showing whatever the player currently holds.
            UpdateSongFields();
        }


        /// <summary>
        /// Path read from TPlastFolder.tp in Main_Load.
        /// </summary>
        private string savedPath;
        /// <summary>
        /// change the buttons functionality
        /// </summary>
        #region buttons
        public void skip10_Click(object sender, EventArgs e)
        {
            // Moves ten items forward by ten single next calls; UpdateSongFields then shows where
            // it landed.
            for (int i = 0; i < 10; i++)
            {
                Player.Ctlcontrols.next();
            }
            UpdateSongFields();
        }

        public void play_Click(object sender, EventArgs e)
        {
            Player.Ctlcontrols.play();
            UpdateSongFields();
        }

        public void prev10_Click(object sender, EventArgs e)
        {
            // Moves ten items back by ten single previous calls.
            for (int i = 0; i < 10; i++)
            {
                Player.Ctlcontrols.previous();
            }
            UpdateSongFields();
        }

        public void stop_Click(object sender, EventArgs e)
        {
            Player.Ctlcontrols.stop();
            UpdateSongFields();
        }

        public void skipnext_Click(object sender, EventArgs e)
        {
            Player.Ctlcontrols.next();
            UpdateSongFields();
        }

        public void skip_Click(object sender, EventArgs e)
        {
            Player.Ctlcontrols.previous();
            UpdateSongFields();
        }

        /// <summary>
        /// Each size-picker picture swaps to its pressed image on mouse down and back to its normal
        /// image on mouse up.
        /// </summary>
        private void FloatPic_MouseDown(object sender, MouseEventArgs e)
        {
            FloatPic.Image = Properties.Resources.floatP;
        }

        private void FloatPic_MouseUp(object sender, MouseEventArgs e)
        {
            FloatPic.Image = Properties.Resources._float;
        }

        private void MiniPic_MouseDown(object sender, MouseEventArgs e)
        {
            MiniPic.Image = Properties.Resources.top_miniP;
        }

        private void MiniPic_MouseUp(object sender, MouseEventArgs e)
        {
            MiniPic.Image = Properties.Resources.top_mini;
        }

        private void MediumPic_MouseDown(object sender, MouseEventArgs e)
        {
            MediumPic.Image = Properties.Resources.top_meduimP;
        }

        private void MediumPic_MouseUp(object sender, MouseEventArgs e)
        {
            MediumPic.Image = Properties.Resources.top_meduim;
        }

        private void LargePic_MouseDown(object sender, MouseEventArgs e)
        {
            LargePic.Image = Properties.Resources.top_largeP;
        }

        private void LargePic_MouseUp(object sender, MouseEventArgs e)
        {
            LargePic.Image = Properties.Resources.top_large;
        }

        #endregion

        /// <summary>
        /// Hides this form and shows the FloatingForm, building it on first use with a reference to
        /// this form; later clicks reuse the same one and call its restartOnTop.
        /// </summary>
        private void FloatPic_Click(object sender, EventArgs e)
        {
            if (f == null)
            {
                f = new FloatingForm(this);
                f.Visible = true;
                this.Visible = false;
            }
            else
            {
                f.Visible = true;
                this.Visible = false;
                f.restartOnTop();
            }

        }

        /// <summary>
        /// Same pattern for the Small window.
        /// </summary>
        private void MiniPic_Click(object sender, EventArgs e)
        {
            if (s == null)
            {
                s = new Small(this);
                s.Visible = true;
                this.Visible = false;
            }
            else
            {
                s.Visible = true;
                this.Visible = false;
                s.restartOnTop();
            }
        }

        /// <summary>
        /// Same pattern for the Medium window.
        /// </summary>
        private void MediumPic_Click(object sender, EventArgs e)
        {
            if (m == null)
            {
                m = new Medium(this);
                m.Visible = true;
                this.Visible = false;
            }
            else
            {
                m.Visible = true;
                this.Visible = false;
                m.restartOnTop();
            }
        }

        /// <summary>
        /// Same pattern for the Large window.
        /// </summary>
        private void LargePic_Click(object sender, EventArgs e)
        {
            if (l == null)
            {
                l = new Large(this);
                l.Visible = true;
                this.Visible = false;
            }
            else
            {
                l.Visible = true;
                this.Visible = false;
                l.restartOnTop();
            }
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Opens the about page through the system's handler for web addresses.
            ProcessStartInfo aboutPage = new ProcessStartInfo();
            aboutPage.FileName = "http://about.example/";
            Process.Start(aboutPage);
        }

        /// <summary>
        /// Holds the flag that ends the splash: Main_Load clears done, queues Display on the thread
        /// pool, and sets done after its sleep.
        /// </summary>
        private sealed class SplashDisplay
        {
            public bool done;

            /// <summary>
            /// Shows the splash on the pool thread and pumps that thread's messages until done is
            /// true, then closes it.
            /// </summary>
            public void Display(object state)
            {
                using (SplashScreen splash = new SplashScreen())
                {
                    splash.Show();
                    while (!done)
                        Application.DoEvents();
                    splash.Close();
                    splash.Dispose();
                }
            }
        }

    }
}
