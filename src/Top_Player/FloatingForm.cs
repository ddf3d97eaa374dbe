/*
 * Shows a small borderless view of the song held by a Main form and passes its button clicks to
 * Main's matching handlers, then copies Main's song labels and art back into its own controls.
 * While the loop is on, a background thread calls updateForm every 500 ms, which queues itself
 * onto the UI thread to Show and Refresh the form. workerThreadDone and myThread are shared
 * between that thread and the UI thread, and setting the flag or replacing myThread ends a running
 * loop. The Top/Off button, restartOnTop, Back and Closing turn the loop on or off.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace Top_Player {
	public partial class FloatingForm : NonFullscreenForm {
		Main m_parent;
		private delegate void Setform();
		/// <summary>
		/// Full size of the square playback buttons, read from play's height in Load; it stays 0
		/// until then.
		/// </summary>
		int defaultBtnHL = 0;
		public bool workerThreadDone;
		Thread myThread;
		/// <summary>
		/// True means TopOrNot has switched the re-show loop off and its button reads "Off".
		/// </summary>
		bool OnTop = false;

		public FloatingForm(Main main) {
			InitializeComponent();
			m_parent = main;
		}

		/// <summary>
		/// Puts the form back into the looping state and resets the button text, the same steps as
		/// the second branch of TopOrNot_Click.
		/// </summary>
		public void restartOnTop() {
			workerThreadDone = false;
			OnTop = false;
			myThread = new Thread(new ThreadStart(showThisForm));
			myThread.Start();
			Refresh();
			TopOrNot.Text = "Top";
		}

		private void FloatingForm_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Stops the loop so it does not queue Show on a form that is closing.
			workerThreadDone = true;
			// Application.Exit raises Closing on this form again.
			Closing -= FloatingForm_Closing;
			Application.Exit();
		}

		private void FloatingForm_Load(object sender, EventArgs e) {
			BackgroundPic.Image = m_parent.BackgroundPic.Image;
			workerThreadDone = false;
			// myThread is set before Start, so the new loop passes its own myThread check.
			myThread = new Thread(new ThreadStart(showThisForm));
			myThread.Start();
			defaultBtnHL = play.Height;
			UpdateCurrentForm();
		}

		/// <summary>
		/// Re-shows and repaints the form every 500 ms until workerThreadDone is set or a newer loop
		/// takes its place in myThread; a stop takes effect within one sleep.
		/// </summary>
		private void showThisForm() {
			while( !workerThreadDone && myThread == Thread.CurrentThread ) {
				updateForm();
				Thread.Sleep(500);
			}
		}

		private void updateForm() {
			// BeginInvoke posts this same method to the UI thread without waiting, so the worker
			// goes straight back to sleeping.
			if( this.InvokeRequired ) {
				// We're not in the UI thread, so we need to call BeginInvoke
				BeginInvoke(new Setform(updateForm));
				return;
			}
			// A call queued before the flag was set may still run here, so the flag is checked
			// again on the UI thread.
			if( workerThreadDone )
				return;
			Show();
			Refresh();
		}

		private void BackgroundPic_Paint(object sender, PaintEventArgs e) {
			// Only labels placed directly on the form are drawn; buttons and the controls inside
			// the panels are left alone. Each label is hidden and its text is painted onto the
			// picture at its offset from the picture, so ArtistLbl at (52, 5) over a picture at
			// (0, 0) is drawn at (52, 5) on top of the background image.
			foreach( Control control in Controls ) {
				if( control is Label ) {
					Label l = (Label)control;
					l.Visible = false;
					using( SolidBrush brush = new SolidBrush(l.ForeColor) )
						e.Graphics.DrawString(l.Text, l.Font, brush, l.Left - BackgroundPic.Left, l.Top - BackgroundPic.Top);
				}
			}
		}

		private void BackButton_Click(object sender, EventArgs e) {
			// The loop is stopped first, otherwise it would make this form visible again within
			// 500 ms.
			workerThreadDone = true;
			Visible = false;
			m_parent.Visible = true;
		}

		public void UpdateCurrentForm() {
			// Main refreshes its own song fields first so the values copied below are current.
			// BackgroundPic.Refresh must come after the label texts change, because its Paint
			// handler draws those texts.
			m_parent.UpdateSongFields();
			Refresh();
			FileToPlay.Text = m_parent.FileToPlay.Text;
			AlbumLbl.Text = m_parent.AlbumLbl.Text;
			ArtistLbl.Text = m_parent.ArtistLbl.Text;
			musicArt.Image = m_parent.musicArt.Image;
			BackgroundPic.Refresh();
			Refresh();
		}

		private void play_MouseDown(object sender, MouseEventArgs e) {
			// Shrinks the button while it is pressed, using integer division: a height of 30 gives
			// 30 / 4 = 7, times 3 = 21.
			play.Height = (defaultBtnHL / 4) * 3;
			play.Width = (defaultBtnHL / 4) * 3;
		}

		private void play_MouseUp(object sender, MouseEventArgs e) {
			play.Width = defaultBtnHL;
			play.Height = defaultBtnHL;
		}

		private void stop_MouseDown(object sender, MouseEventArgs e) {
			stop.Height = (defaultBtnHL / 4) * 3;
			stop.Width = (defaultBtnHL / 4) * 3;
		}

		private void stop_MouseUp(object sender, MouseEventArgs e) {
			stop.Width = defaultBtnHL;
			stop.Height = defaultBtnHL;
		}

		private void skip_MouseDown(object sender, MouseEventArgs e) {
			skip.Height = (defaultBtnHL / 4) * 3;
			skip.Width = (defaultBtnHL / 4) * 3;
		}

		private void skip_MouseUp(object sender, MouseEventArgs e) {
			skip.Width = defaultBtnHL;
			skip.Height = defaultBtnHL;
		}

		private void skipnext_MouseDown(object sender, MouseEventArgs e) {
			skipnext.Height = (defaultBtnHL / 4) * 3;
			skipnext.Width = (defaultBtnHL / 4) * 3;
		}

		private void skipnext_MouseUp(object sender, MouseEventArgs e) {
			skipnext.Width = defaultBtnHL;
			skipnext.Height = defaultBtnHL;
		}

		private void prev10_MouseDown(object sender, MouseEventArgs e) {
			prev10.Height = (defaultBtnHL / 4) * 3;
			prev10.Width = (defaultBtnHL / 4) * 3;
		}

		private void prev10_MouseUp(object sender, MouseEventArgs e) {
			prev10.Width = defaultBtnHL;
			prev10.Height = defaultBtnHL;
		}

		private void skip10_MouseDown(object sender, MouseEventArgs e) {
			skip10.Height = (defaultBtnHL / 4) * 3;
			skip10.Width = (defaultBtnHL / 4) * 3;
		}

		private void skip10_MouseUp(object sender, MouseEventArgs e) {
			skip10.Width = defaultBtnHL;
			skip10.Height = defaultBtnHL;
		}

		private void Main_Load(object sender, EventArgs e) {
			defaultBtnHL = play.Height;
		}

		private void skip10_Click(object sender, EventArgs e) {
			// Main does the playback work, and the labels are then pulled back from Main.
			m_parent.skip10_Click(sender, e);
			UpdateCurrentForm();
		}

		private void prev10_Click(object sender, EventArgs e) {
			m_parent.prev10_Click(sender, e);
			UpdateCurrentForm();
		}

		private void skipnext_Click(object sender, EventArgs e) {
			m_parent.skipnext_Click(sender, e);
			UpdateCurrentForm();
		}

		private void skip_Click(object sender, EventArgs e) {
			m_parent.skip_Click(sender, e);
			UpdateCurrentForm();
		}

		private void stop_Click(object sender, EventArgs e) {
			m_parent.stop_Click(sender, e);
			UpdateCurrentForm();
		}

		private void play_Click(object sender, EventArgs e) {
			m_parent.play_Click(sender, e);
			UpdateCurrentForm();
		}

		private void TopOrNot_Click(object sender, EventArgs e) {
			// The first press stops the loop and shows "Off". The next press starts a new loop
			// thread, which the old loop would already have left.
			if( !OnTop ) {
				workerThreadDone = true;
				OnTop = true;
				TopOrNot.Text = "Off";
			} else if( OnTop ) {
				workerThreadDone = false;
				OnTop = false;
				myThread = new Thread(new ThreadStart(showThisForm));
				myThread.Start();
				Refresh();
				TopOrNot.Text = "Top";
			}
		}

		private void FloatingForm_Activated(object sender, EventArgs e) {
			UpdateCurrentForm();
		}
	}
}
