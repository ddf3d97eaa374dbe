/*
 * A borderless compact player window that mirrors the song shown on the main form and forwards its
 * transport controls to that form. Each control click calls the matching handler on m_parent, then
 * UpdateCurrentForm copies the parent's labels and artwork back into this window. A worker thread,
 * started on load and again by Top or restartOnTop, asks the UI thread every half second to show
 * and repaint the window until workerThreadDone is set. Back and Hide pass visibility to the main
 * form or to m_parent.sh, and closing ends the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;

namespace Top_Player
{
    public class Large : Form
    {
        private PictureBox play;
        private Button button1;
        private Button BackButton;
        private Button TopOrNot;
        public Label AlbumLbl;
        public Label ArtistLbl;
        public Label FileToPlay;
        private PictureBox BackgroundPic;
        private Panel panel10;
        public PictureBox musicArt;
        private Panel panel1;
        private PictureBox pictureBox1;
        private PictureBox stop;
        private PictureBox skip10;
        private PictureBox prev10;
        private PictureBox skipnext;
        private PictureBox skip;
        private IContainer components = null;
        /// <summary>
        /// True while TopOrNot has stopped the re-show loop; the button then reads "Off".
        /// </summary>
        private bool OnTop = false;
        /// <summary>
        /// Full size of every transport picture, read from skip on load. A press shrinks a picture
        /// to defaultBtnHL / 5 * 4; the division comes first, so 40 gives 32 and 42 gives 8 * 4 =
        /// 32.
        /// </summary>
        private int defaultBtnHL;
        /// <summary>
        /// Read by the worker loop and by updateForm on the UI thread; setting it true ends the
        /// loop and makes any queued updateForm call do nothing.
        /// </summary>
        public bool workerThreadDone;
        /// <summary>
        /// Latest loop thread. An older loop compares itself with this field and exits once it has
        /// been replaced, so restarting never leaves two loops running.
        /// </summary>
        private Thread myThread;

        /// <summary>
        /// Source of the song fields and target of every transport call. It is set in the
        /// constructor, and Load and all the handlers dereference it.
        /// </summary>
        private Main m_parent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240x150 window: BackgroundPic across the top, the three text labels and the
        /// artwork beside it, and a bottom panel of six 40x40 pictures. pictureBox1 carries the
        /// play handlers, while the picture named play has none.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Large));
            this.button1 = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.TopOrNot = new System.Windows.Forms.Button();
            this.AlbumLbl = new System.Windows.Forms.Label();
            this.ArtistLbl = new System.Windows.Forms.Label();
            this.FileToPlay = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.stop = new System.Windows.Forms.PictureBox();
            this.skip10 = new System.Windows.Forms.PictureBox();
            this.prev10 = new System.Windows.Forms.PictureBox();
            this.skipnext = new System.Windows.Forms.PictureBox();
            this.skip = new System.Windows.Forms.PictureBox();
            this.musicArt = new System.Windows.Forms.PictureBox();
            this.BackgroundPic = new System.Windows.Forms.PictureBox();
            this.play = new System.Windows.Forms.PictureBox();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.LawnGreen;
            this.button1.Location = new System.Drawing.Point(194, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 20);
            this.button1.TabIndex = 44;
            this.button1.Text = "Hide";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BackButton
            // 
            this.BackButton.BackColor = System.Drawing.Color.Black;
            this.BackButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.BackButton.ForeColor = System.Drawing.Color.LawnGreen;
            this.BackButton.Location = new System.Drawing.Point(100, 88);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(47, 20);
            this.BackButton.TabIndex = 43;
            this.BackButton.Text = "Back";
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // TopOrNot
            // 
            this.TopOrNot.BackColor = System.Drawing.Color.Black;
            this.TopOrNot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TopOrNot.ForeColor = System.Drawing.Color.LawnGreen;
            this.TopOrNot.Location = new System.Drawing.Point(6, 88);
            this.TopOrNot.Name = "TopOrNot";
            this.TopOrNot.Size = new System.Drawing.Size(35, 20);
            this.TopOrNot.TabIndex = 42;
            this.TopOrNot.Text = "Top";
            this.TopOrNot.Click += new System.EventHandler(this.TopOrNot_Click);
            // 
            // AlbumLbl
            // 
            this.AlbumLbl.BackColor = System.Drawing.Color.Gray;
            this.AlbumLbl.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.AlbumLbl.ForeColor = System.Drawing.Color.White;
            this.AlbumLbl.Location = new System.Drawing.Point(84, 65);
            this.AlbumLbl.Name = "AlbumLbl";
            this.AlbumLbl.Size = new System.Drawing.Size(145, 19);
            // 
            // ArtistLbl
            // 
            this.ArtistLbl.BackColor = System.Drawing.Color.Gray;
            this.ArtistLbl.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.ArtistLbl.ForeColor = System.Drawing.Color.White;
            this.ArtistLbl.Location = new System.Drawing.Point(84, 14);
            this.ArtistLbl.Name = "ArtistLbl";
            this.ArtistLbl.Size = new System.Drawing.Size(145, 19);
            // 
            // FileToPlay
            // 
            this.FileToPlay.BackColor = System.Drawing.Color.Gray;
            this.FileToPlay.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.FileToPlay.ForeColor = System.Drawing.Color.White;
            this.FileToPlay.Location = new System.Drawing.Point(84, 40);
            this.FileToPlay.Name = "FileToPlay";
            this.FileToPlay.Size = new System.Drawing.Size(145, 19);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DarkGray;
            this.panel10.Controls.Add(this.musicArt);
            this.panel10.Location = new System.Drawing.Point(6, 12);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(70, 70);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.stop);
            this.panel1.Controls.Add(this.skip10);
            this.panel1.Controls.Add(this.prev10);
            this.panel1.Controls.Add(this.skipnext);
            this.panel1.Controls.Add(this.skip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 40);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Click += new System.EventHandler(this.play_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play_MouseUp);
            // 
            // stop
            // 
            this.stop.Image = ((System.Drawing.Image)(resources.GetObject("stop.Image")));
            this.stop.Location = new System.Drawing.Point(40, 0);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(40, 40);
            this.stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            this.stop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.stop_MouseDown);
            this.stop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stop_MouseUp);
            // 
            // skip10
            // 
            this.skip10.Image = ((System.Drawing.Image)(resources.GetObject("skip10.Image")));
            this.skip10.Location = new System.Drawing.Point(200, 0);
            this.skip10.Name = "skip10";
            this.skip10.Size = new System.Drawing.Size(40, 40);
            this.skip10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skip10.Click += new System.EventHandler(this.skip10_Click);
            this.skip10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skip10_MouseDown);
            this.skip10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skip10_MouseUp);
            // 
            // prev10
            // 
            this.prev10.Image = ((System.Drawing.Image)(resources.GetObject("prev10.Image")));
            this.prev10.Location = new System.Drawing.Point(160, 0);
            this.prev10.Name = "prev10";
            this.prev10.Size = new System.Drawing.Size(40, 40);
            this.prev10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.prev10.Click += new System.EventHandler(this.prev10_Click);
            this.prev10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.prev10_MouseDown);
            this.prev10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.prev10_MouseUp);
            // 
            // skipnext
            // 
            this.skipnext.Image = ((System.Drawing.Image)(resources.GetObject("skipnext.Image")));
            this.skipnext.Location = new System.Drawing.Point(120, 0);
            this.skipnext.Name = "skipnext";
            this.skipnext.Size = new System.Drawing.Size(40, 40);
            this.skipnext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skipnext.Click += new System.EventHandler(this.skipnext_Click);
            this.skipnext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skipnext_MouseDown);
            this.skipnext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skipnext_MouseUp);
            // 
            // skip
            // 
            this.skip.Image = ((System.Drawing.Image)(resources.GetObject("skip.Image")));
            this.skip.Location = new System.Drawing.Point(80, 0);
            this.skip.Name = "skip";
            this.skip.Size = new System.Drawing.Size(40, 40);
            this.skip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skip.Click += new System.EventHandler(this.skip_Click);
            this.skip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skip_MouseDown);
            this.skip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skip_MouseUp);
            // 
            // musicArt
            // 
            this.musicArt.BackColor = System.Drawing.Color.White;
            this.musicArt.Image = ((System.Drawing.Image)(resources.GetObject("musicArt.Image")));
            this.musicArt.Location = new System.Drawing.Point(3, 3);
            this.musicArt.Name = "musicArt";
            this.musicArt.Size = new System.Drawing.Size(64, 64);
            this.musicArt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // BackgroundPic
            // 
            this.BackgroundPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.BackgroundPic.Image = ((System.Drawing.Image)(resources.GetObject("BackgroundPic.Image")));
            this.BackgroundPic.Location = new System.Drawing.Point(0, 0);
            this.BackgroundPic.Name = "BackgroundPic";
            this.BackgroundPic.Size = new System.Drawing.Size(240, 94);
            this.BackgroundPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BackgroundPic.Paint += new System.Windows.Forms.PaintEventHandler(this.BackgroundPic_Paint);
            // 
            // play
            // 
            this.play.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.play.Image = ((System.Drawing.Image)(resources.GetObject("play.Image")));
            this.play.Location = new System.Drawing.Point(194, 128);
            this.play.Name = "play";
            this.play.Size = new System.Drawing.Size(25, 0);
            this.play.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // Large
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = false;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 150);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.TopOrNot);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.AlbumLbl);
            this.Controls.Add(this.ArtistLbl);
            this.Controls.Add(this.FileToPlay);
            this.Controls.Add(this.BackgroundPic);
            this.Controls.Add(this.play);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Large";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Top Player";
            this.Load += new System.EventHandler(this.Large_Load);
            this.Activated += new System.EventHandler(this.Large_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Large_Closing);
            this.panel10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public Large(Main main)
        {
            InitializeComponent();
            this.m_parent = main;
        }

        private void TopOrNot_Click(object sender, EventArgs e)
        {
            if (!OnTop)
            {
                // Stopping only raises the flag; the running loop notices it on its next pass, up
                // to 500 ms later.
                workerThreadDone = true;
                OnTop = true;
                this.TopOrNot.Text = "Off";
            }
            else if (OnTop)
            {
                // Clearing the flag before the new thread replaces myThread matters: an older loop
                // still in Sleep exits on the thread check rather than on the flag.
                workerThreadDone = false;
                OnTop = false;
                myThread = new Thread(showThisForm);
                myThread.Start();
                this.Refresh();
                this.TopOrNot.Text = "Top";
            }
        }

        private void Large_Load(object sender, EventArgs e)
        {
            // Copies the parent's background before the first paint so the label text is drawn
            // over the same picture.
            BackgroundPic.Image = m_parent.BackgroundPic.Image;
            workerThreadDone = false;
            myThread = new Thread(showThisForm);
            myThread.Start();
            // Read after InitializeComponent, so the press and release sizes follow the button's
            // actual height.
            defaultBtnHL = skip.Height;
            UpdateCurrentForm();
        }

        /// <summary>
        /// Has the parent refresh its own song fields first and then copies them.
        /// BackgroundPic.Refresh raises the Paint handler, which redraws the label text onto the
        /// picture.
        /// </summary>
        public void UpdateCurrentForm()
        {
            m_parent.UpdateSongFields();
            this.Refresh();
            FileToPlay.Text = m_parent.FileToPlay.Text;
            AlbumLbl.Text = m_parent.AlbumLbl.Text;
            ArtistLbl.Text = m_parent.ArtistLbl.Text;
            musicArt.Image = m_parent.musicArt.Image;
            BackgroundPic.Refresh();
            this.Refresh();
        }

        /// <summary>
        /// Same restart as the second branch of TopOrNot, made public for code outside this form.
        /// </summary>
        public void restartOnTop()
        {
            workerThreadDone = false;
            OnTop = false;
            myThread = new Thread(showThisForm);
            myThread.Start();
            this.Refresh();
            this.TopOrNot.Text = "Top";
        }

        /// <summary>
        /// Runs on a worker thread and every 500 ms asks the UI thread to show and repaint the
        /// form, so it keeps coming back to the front. It exits once workerThreadDone is true or a
        /// newer loop has taken its place in myThread.
        /// </summary>
        private void showThisForm()
        {
            while (!workerThreadDone && myThread == Thread.CurrentThread)
            {
                this.updateForm();
                System.Threading.Thread.Sleep(500);
            }
        }

        private delegate void Setform();

        /// <summary>
        /// BeginInvoke sends the call back to the UI thread without blocking the worker. The UI
        /// thread then takes the else branch, which shows nothing once Back, Hide or Off has set
        /// workerThreadDone.
        /// </summary>
        private void updateForm()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Setform(updateForm));
            }
            else if (!workerThreadDone)
            {
                Show();
                this.Refresh();
            }
        }

        /// <summary>
        /// Forwards to the parent, then resyncs so the labels show the state the parent now holds.
        /// The other forwarding click handlers follow the same pattern.
        /// </summary>
        private void stop_Click(object sender, EventArgs e)
        {
            m_parent.stop_Click(sender, e);
            UpdateCurrentForm();
        }

        private void play_Click(object sender, EventArgs e)
        {
            m_parent.play_Click(sender, e);
            UpdateCurrentForm();
        }

        /// <summary>
        /// Shrinks the picture while the button is held; MouseUp restores defaultBtnHL. The other
        /// picture controls repeat this pair.
        /// </summary>
        private void play_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox1.Height = defaultBtnHL / 5 * 4;
            this.pictureBox1.Width = defaultBtnHL / 5 * 4;
        }

        private void play_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox1.Width = defaultBtnHL;
            this.pictureBox1.Height = defaultBtnHL;
        }

        private void stop_MouseDown(object sender, MouseEventArgs e)
        {
            this.stop.Height = defaultBtnHL / 5 * 4;
            this.stop.Width = defaultBtnHL / 5 * 4;
        }

        private void stop_MouseUp(object sender, MouseEventArgs e)
        {
            this.stop.Width = defaultBtnHL;
            this.stop.Height = defaultBtnHL;
        }

        private void skipnext_Click(object sender, EventArgs e)
        {
            m_parent.skipnext_Click(sender, e);
            UpdateCurrentForm();
        }

        private void skip_MouseDown(object sender, MouseEventArgs e)
        {
            this.skip.Height = defaultBtnHL / 5 * 4;
            this.skip.Width = defaultBtnHL / 5 * 4;
        }

        private void skip_MouseUp(object sender, MouseEventArgs e)
        {
            this.skip.Width = defaultBtnHL;
            this.skip.Height = defaultBtnHL;
        }

        private void skipnext_MouseDown(object sender, MouseEventArgs e)
        {
            this.skipnext.Height = defaultBtnHL / 5 * 4;
            this.skipnext.Width = defaultBtnHL / 5 * 4;
        }

        private void skipnext_MouseUp(object sender, MouseEventArgs e)
        {
            this.skipnext.Width = defaultBtnHL;
            this.skipnext.Height = defaultBtnHL;
        }

        private void skip_Click(object sender, EventArgs e)
        {
            m_parent.skip_Click(sender, e);
            UpdateCurrentForm();
        }

      
        private void Large_Closing(object sender, CancelEventArgs e)
        {
            // Stops the loop so no further show requests are queued while the application exits.
            workerThreadDone = true;
            // Application.Exit raises Closing on this form again.
            this.Closing -= this.Large_Closing;
            Application.Exit();
        }

        /// <summary>
        /// Stops the loop and swaps visibility to the main form. Load does not run again, so the
        /// loop only resumes through Top or restartOnTop.
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            workerThreadDone = true;
            this.Visible = false;
            m_parent.Visible = true;
        }

        /// <summary>
        /// Hides each label placed directly on the form and draws its text onto the picture at the
        /// label's position relative to it. For example, ArtistLbl at (84, 14) over a picture at
        /// (0, 0) is drawn at (84, 14) without its gray box.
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

        private void prev10_MouseDown(object sender, MouseEventArgs e)
        {
            this.prev10.Height = defaultBtnHL / 5 * 4;
            this.prev10.Width = defaultBtnHL / 5 * 4;
        }

        private void prev10_MouseUp(object sender, MouseEventArgs e)
        {
            this.prev10.Width = defaultBtnHL;
            this.prev10.Height = defaultBtnHL;
        }

        private void skip10_MouseDown(object sender, MouseEventArgs e)
        {
            this.skip10.Height = defaultBtnHL / 5 * 4;
            this.skip10.Width = defaultBtnHL / 5 * 4;
        }

        private void skip10_MouseUp(object sender, MouseEventArgs e)
        {
            this.skip10.Width = defaultBtnHL;
            this.skip10.Height = defaultBtnHL;
        }

        private void prev10_Click(object sender, EventArgs e)
        {
            m_parent.prev10_Click(sender, e);
            UpdateCurrentForm();
        }

        private void skip10_Click(object sender, EventArgs e)
        {
            m_parent.skip10_Click(sender, e);
            UpdateCurrentForm();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Stops the loop, shows m_parent.sh, records "large" in its LastCallingForm, then
            // hides this window.
            workerThreadDone = true;
            m_parent.sh.Visible = true;
            m_parent.sh.LastCallingForm = "large";
            this.Visible = false;
        }

        /// <summary>
        /// Resyncs the song fields each time the window is activated, for example on returning from
        /// another form.
        /// </summary>
        private void Large_Activated(object sender, EventArgs e)
        {
            UpdateCurrentForm();
        }
    }
}
