/*
 * A small borderless strip form that mirrors the song details and art shown on the main form, and
 * forwards its play, stop and skip clicks to that form's handlers before resyncing. While on-top
 * mode is on, a background thread re-shows and repaints the strip every 500 ms by marshalling onto
 * the UI thread with BeginInvoke. The workerThreadDone flag and the myThread reference are shared
 * with that thread: the flag stops it, and a newer thread stored in myThread supersedes it.
 * Closing the strip exits the whole application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading; 

namespace Top_Player
{
    public partial class Medium : Form
    {
        private delegate void Setform();
        /// <summary>
        /// Height of the skip picture captured at load; every button returns to it on mouse-up and
        /// shrinks to four fifths of it on mouse-down.
        /// </summary>
        int defaultBtnHL;
        private bool OnTop = false;
        public bool workerThreadDone;
        private Thread myThread;      

        private Main m_parent;

        public Medium(Main main)
        {
            InitializeComponent();
            m_parent = main;
        }
        /// <summary>
        /// Toggles on-top mode: turning it off only flags the loop to stop, while turning it back
        /// on starts a fresh thread rather than reusing the old one.
        /// </summary>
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
                
                myThread = new Thread(showThisForm);
                myThread.Start();
                this.Refresh();
                TopOrNot.Text = "Top";
            }
        }

        private void Medium_Load(object sender, EventArgs e)
        {
                BackgroundPic.Image = m_parent.BackgroundPic.Image;
                workerThreadDone = false;

                myThread = new Thread(showThisForm);
                myThread.Start();

                // With the designer's 25-pixel height the pressed size is 25/5*4 = 20; integer
                // division comes first, so a height of 27 also gives 20 rather than 21.
                defaultBtnHL = skip.Height;
                UpdateCurrentForm();
        }

        /// <summary>
        /// Has the main form refresh its song fields first, then copies its labels and art here;
        /// refreshing BackgroundPic makes its Paint handler redraw the new label text.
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

        public void restartOnTop()
        {
            workerThreadDone = false;
            OnTop = false;

            myThread = new Thread(showThisForm);
            myThread.Start();

            this.Refresh();
            TopOrNot.Text = "Top";
        }

        /// <summary>
        /// Keeps the form on top by showing and refreshing it every 500 ms until workerThreadDone
        /// is set or a newer loop takes its place in myThread.
        /// </summary>
        private void showThisForm()
        {
            // The identity check lets restartOnTop or TopOrNot_Click start a new thread while an
            // old one is still sleeping: once myThread points elsewhere, the old loop ends on its
            // next pass.
            while (!workerThreadDone && myThread == Thread.CurrentThread)
            {
                updateForm();
                Thread.Sleep(500);
            }
        }

        private void updateForm()
        {       
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                // Queues this same method on the UI thread without waiting, so the worker can go
                // back to sleep; the queued call takes the else branch and rechecks
                // workerThreadDone there.
                this.BeginInvoke(new Setform(updateForm));
            }
            else if (!workerThreadDone)
            {
               
                   this.Show();
                   this.Refresh();
             
            }
        }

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

        private void play_MouseDown(object sender, MouseEventArgs e)
        {
            play.Height = defaultBtnHL/5*4;
            play.Width = defaultBtnHL/5*4;
        }

        private void play_MouseUp(object sender, MouseEventArgs e)
        {
            play.Width = defaultBtnHL;
            play.Height = defaultBtnHL;
        }

        private void stop_MouseDown(object sender, MouseEventArgs e)
        {
            stop.Height = defaultBtnHL/5*4;
            stop.Width = defaultBtnHL/5*4;
        }

        private void stop_MouseUp(object sender, MouseEventArgs e)
        {
            stop.Width = defaultBtnHL;
            stop.Height = defaultBtnHL;
        }

        private void skipnext_Click(object sender, EventArgs e)
        {
            m_parent.skipnext_Click(sender, e);
            UpdateCurrentForm();
        }

        private void skip_MouseDown(object sender, MouseEventArgs e)
        {
            skip.Height = defaultBtnHL / 5 * 4;
            skip.Width = defaultBtnHL / 5 * 4;
        }

        private void skip_MouseUp(object sender, MouseEventArgs e)
        {
            skip.Width = defaultBtnHL;
            skip.Height = defaultBtnHL;
        }

        private void skipnext_MouseDown(object sender, MouseEventArgs e)
        {
            skipnext.Height = defaultBtnHL / 5 * 4;
            skipnext.Width = defaultBtnHL / 5 * 4;
        }

        private void skipnext_MouseUp(object sender, MouseEventArgs e)
        {
            skipnext.Width = defaultBtnHL;
            skipnext.Height = defaultBtnHL;
        }

        private void skip_Click(object sender, EventArgs e)
        {
            m_parent.skip_Click(sender, e);
            UpdateCurrentForm();
        }

        private void Medium_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            workerThreadDone = true;
            // Closing this form ends the whole application, not just the strip.
            // Application.Exit raises Closing on this form again.
            this.Closing -= this.Medium_Closing;
            Application.Exit();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            workerThreadDone = true;

            this.Visible = false;
            m_parent.Visible = true;
        }

        /// <summary>
        /// Hides every label on the form and draws its text onto the picture instead, shifted into
        /// the picture's coordinates: FileToPlay at (48,18) lands at (2,18) because BackgroundPic
        /// sits at (46,0).
        /// </summary>
        private void BackgroundPic_Paint(object sender, PaintEventArgs e)
        {
            foreach (Control c in Controls)
            {
                if (c is Label)
                {
                    Label l = (Label)c;
                    l.Visible = false;
                    using (SolidBrush brush = new SolidBrush(l.ForeColor))
                        e.Graphics.DrawString(l.Text, l.Font, brush, l.Left - BackgroundPic.Left, l.Top - BackgroundPic.Top);
                }
            }
        }

        /// <summary>
        /// Stops the loop before hiding so the strip is not shown again, shows m_parent.sh and
        /// records "medium" in its LastCallingForm.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            m_parent.sh.Visible = true;
            workerThreadDone = true;
            m_parent.sh.LastCallingForm = "medium";
            this.Visible = false;
        }

        private void Medium_Activated(object sender, EventArgs e)
        {
            UpdateCurrentForm();
        }
    }
}
