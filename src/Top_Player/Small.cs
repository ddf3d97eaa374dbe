/*
 * Borderless 240 by 20 strip that mirrors the parent Main form's current song title and art and
 * forwards the two skip buttons to it. A background thread keeps the strip raised by showing it on
 * the UI thread every half second. workerThreadDone and the myThread reference together decide
 * when that loop stops; Back and closing both set the flag first. After each skip press the strip
 * copies the song fields back from Main.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using mirabyte.Mobile.TouchControls2;

namespace Top_Player
{
    public class Small : Form
    {
        int defaultBtnHL;
        public bool workerThreadDone = false;
        Thread myThread;

        Main m_parent;

        private PictureBox musicArt;
        public Label FileToPlay;
        private PictureBox skip;
        private PictureBox skipnext;
        private Button TopOrNot;
        private Button BackButton;
        private IContainer components = null;

        public Small(Main main)
        {
            InitializeComponent();
            m_parent = main;
        }

        /// <summary>
        /// Resumes raising from outside, with the same steps as pressing the button while it shows
        /// "Off".
        /// </summary>
        public void restartOnTop()
        {
            workerThreadDone = false;
            OnTop = false;
            myThread = new Thread(new ThreadStart(showThisForm));
            myThread.Start();
            this.Refresh();
            TopOrNot.Text = "Top";
        }

        /// <summary>
        /// False while the raising loop runs and the button shows "Top"; true once the user stopped
        /// it and the button shows "Off".
        /// </summary>
        bool OnTop = false;
        private void TopOrNot_Click(object sender, EventArgs e)
        {
            if (!OnTop)
            {
                workerThreadDone = true;
                OnTop = true;
                TopOrNot.Text = "Off";
            }
            else if (OnTop)
            {
                workerThreadDone = false;
                OnTop = false;
                myThread = new Thread(new ThreadStart(showThisForm));
                myThread.Start();
                this.Refresh();
                TopOrNot.Text = "Top";
            }
        }

        private void Small_Load(object sender, EventArgs e)
        {
            workerThreadDone = false;
            myThread = new Thread(new ThreadStart(showThisForm));
            myThread.Start();
            defaultBtnHL = skip.Height;
            UpdateCurrentForm();
        }

        public void UpdateCurrentForm()
        {
            // Main refreshes its own fields first so the copied text and image are current.
            m_parent.UpdateSongFields();
            FileToPlay.Text = m_parent.FileToPlay.Text;
            this.musicArt.Image = m_parent.musicArt.Image;
            this.Refresh();
        }

        /// <summary>
        /// Worker loop that keeps the strip raised by re-showing the form every 500 ms, until
        /// workerThreadDone is set or a newer loop takes its place in myThread. A stop request
        /// takes effect within one sleep.
        /// </summary>
        private void showThisForm()
        {
            // The thread check matters when Off then Top are pressed within one sleep: the flag is
            // false again, but myThread names the newer thread, so the old loop ends.
            while (!workerThreadDone && myThread == Thread.CurrentThread)
            {
                updateForm();
                Thread.Sleep(500);
            }
        }

        delegate void Setform();
        private void updateForm()
        {
            if (this.InvokeRequired)
            {
                // Posts to the UI thread without waiting; the queued call comes back here with
                // InvokeRequired false.
                this.BeginInvoke(new Setform(updateForm));
            }
            else if (!workerThreadDone)
            {
                this.Show();
                this.Refresh();
            }
        }

        private void skipnext_Click(object sender, EventArgs e)
        {
            this.m_parent.skipnext_Click(sender, e);
            UpdateCurrentForm();
        }

        private void skip_MouseDown(object sender, MouseEventArgs e)
        {
            // Integer arithmetic: a 20-pixel base gives 20 / 8 = 2, times 7 = 14 pixels while
            // pressed; release restores 20. skipnext shares the same base.
            skip.Height = defaultBtnHL / 8 * 7;
            skip.Width = defaultBtnHL / 8 * 7;
        }

        private void skip_MouseUp(object sender, MouseEventArgs e)
        {
            skip.Width = defaultBtnHL;
            skip.Height = defaultBtnHL;
        }

        private void skipnext_MouseDown(object sender, MouseEventArgs e)
        {
            skipnext.Height = defaultBtnHL / 8 * 7;
            skipnext.Width = defaultBtnHL / 8 * 7;
        }

        private void skipnext_MouseUp(object sender, MouseEventArgs e)
        {
            skipnext.Width = defaultBtnHL;
            skipnext.Height = defaultBtnHL;
        }

        private void skip_Click(object sender, EventArgs e)
        {
            this.m_parent.skip_Click(sender, e);
            UpdateCurrentForm();
        }

        private void Small_Closing(object sender, CancelEventArgs e)
        {
            workerThreadDone = true;
            // Application.Exit raises Closing on this form again.
            this.Closing -= this.Small_Closing;
            Application.Exit();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            workerThreadDone = true;
            Visible = false;
            m_parent.Visible = true;
        }

        private void Small_Activated(object sender, EventArgs e)
        {
            UpdateCurrentForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Small));
            this.FileToPlay = new Label();
            this.TopOrNot = new Button();
            this.BackButton = new Button();
            this.skipnext = new PictureBox();
            this.skip = new PictureBox();
            this.musicArt = new PictureBox();
            this.SuspendLayout();
            // 
            // FileToPlay
            // 
            this.FileToPlay.BackColor = Color.Black;
            this.FileToPlay.Font = new Font("Tahoma", 6F, FontStyle.Bold);
            this.FileToPlay.ForeColor = Color.White;
            this.FileToPlay.Location = new Point(20, 5);
            this.FileToPlay.Name = "FileToPlay";
            this.FileToPlay.Size = new Size(100, 12);
            // 
            // TopOrNot
            // 
            this.TopOrNot.BackColor = Color.Black;
            this.TopOrNot.ForeColor = Color.LawnGreen;
            this.TopOrNot.Location = new Point(172, 0);
            this.TopOrNot.Name = "TopOrNot";
            this.TopOrNot.Size = new Size(28, 20);
            this.TopOrNot.TabIndex = 29;
            this.TopOrNot.Text = "Top";
            this.TopOrNot.Click += new EventHandler(this.TopOrNot_Click);
            // 
            // BackButton
            // 
            this.BackButton.BackColor = Color.Black;
            this.BackButton.ForeColor = Color.LawnGreen;
            this.BackButton.Location = new Point(198, 0);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new Size(39, 20);
            this.BackButton.TabIndex = 30;
            this.BackButton.Text = "Back";
            this.BackButton.Click += new EventHandler(this.BackButton_Click);
            // 
            // skipnext
            // 
            this.skipnext.Image = (Image)resources.GetObject("skipnext.Image");
            this.skipnext.Location = new Point(148, 0);
            this.skipnext.Name = "skipnext";
            this.skipnext.Size = new Size(20, 20);
            this.skipnext.SizeMode = PictureBoxSizeMode.StretchImage;
            this.skipnext.Click += new EventHandler(this.skipnext_Click);
            this.skipnext.MouseDown += new MouseEventHandler(this.skipnext_MouseDown);
            this.skipnext.MouseUp += new MouseEventHandler(this.skipnext_MouseUp);
            // 
            // skip
            // 
            this.skip.Image = (Image)resources.GetObject("skip.Image");
            this.skip.Location = new Point(126, 0);
            this.skip.Name = "skip";
            this.skip.Size = new Size(20, 20);
            this.skip.SizeMode = PictureBoxSizeMode.StretchImage;
            this.skip.Click += new EventHandler(this.skip_Click);
            this.skip.MouseDown += new MouseEventHandler(this.skip_MouseDown);
            this.skip.MouseUp += new MouseEventHandler(this.skip_MouseUp);
            // 
            // musicArt
            // 
            this.musicArt.BackColor = Color.White;
            this.musicArt.Image = (Image)resources.GetObject("musicArt.Image");
            this.musicArt.Location = new Point(0, 0);
            this.musicArt.Name = "musicArt";
            this.musicArt.Size = new Size(20, 20);
            this.musicArt.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // Small
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(240, 20);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.TopOrNot);
            this.Controls.Add(this.skipnext);
            this.Controls.Add(this.skip);
            this.Controls.Add(this.FileToPlay);
            this.Controls.Add(this.musicArt);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Small";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Top Palyer";
            this.Load += new EventHandler(this.Small_Load);
            this.Activated += new EventHandler(this.Small_Activated);
            this.Closing += new CancelEventHandler(this.Small_Closing);
            this.ResumeLayout(false);
        }
    }
}
