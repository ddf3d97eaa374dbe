using System;
using System.Drawing;
using System.Windows.Forms;

namespace Top_Player {
	partial class FloatingForm {
		private System.ComponentModel.IContainer components = null;
		public Label AlbumLbl;
		public Label ArtistLbl;
		public Label FileToPlay;
		private PictureBox BackgroundPic;
		private Panel panel1;
		private PictureBox play;
		private PictureBox stop;
		private PictureBox skip10;
		private PictureBox prev10;
		private PictureBox skipnext;
		private PictureBox skip;
		private Panel panel10;
		private PictureBox musicArt;
		private Button BackButton;
		private Button TopOrNot;

		protected override void Dispose(bool disposing) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatingForm));
			AlbumLbl = new Label();
			ArtistLbl = new Label();
			FileToPlay = new Label();
			BackgroundPic = new PictureBox();
			panel1 = new Panel();
			play = new PictureBox();
			stop = new PictureBox();
			skip10 = new PictureBox();
			prev10 = new PictureBox();
			skipnext = new PictureBox();
			skip = new PictureBox();
			panel10 = new Panel();
			musicArt = new PictureBox();
			BackButton = new Button();
			TopOrNot = new Button();
			panel1.SuspendLayout();
			panel10.SuspendLayout();
			SuspendLayout();
			// 
			// AlbumLbl
			// 
			AlbumLbl.BackColor = Color.Gray;
			AlbumLbl.Font = new Font("Tahoma", 7F, FontStyle.Bold);
			AlbumLbl.ForeColor = Color.White;
			AlbumLbl.Location = new Point(52, 43);
			AlbumLbl.Name = "AlbumLbl";
			AlbumLbl.Size = new Size(124, 19);
			// 
			// ArtistLbl
			// 
			ArtistLbl.BackColor = Color.Gray;
			ArtistLbl.Font = new Font("Tahoma", 7F, FontStyle.Bold);
			ArtistLbl.ForeColor = Color.White;
			ArtistLbl.Location = new Point(52, 5);
			ArtistLbl.Name = "ArtistLbl";
			ArtistLbl.Size = new Size(124, 19);
			// 
			// FileToPlay
			// 
			FileToPlay.BackColor = Color.Gray;
			FileToPlay.Font = new Font("Tahoma", 7F, FontStyle.Bold);
			FileToPlay.ForeColor = Color.White;
			FileToPlay.Location = new Point(52, 24);
			FileToPlay.Name = "FileToPlay";
			FileToPlay.Size = new Size(124, 19);
			// 
			// BackgroundPic
			// 
			BackgroundPic.Image = (Image)resources.GetObject("BackgroundPic.Image");
			BackgroundPic.Location = new Point(0, 0);
			BackgroundPic.Name = "BackgroundPic";
			BackgroundPic.Size = new Size(181, 77);
			BackgroundPic.SizeMode = PictureBoxSizeMode.StretchImage;
			BackgroundPic.Paint += new PaintEventHandler(BackgroundPic_Paint);
			// 
			// panel1
			// 
			panel1.BackColor = Color.Black;
			panel1.Controls.Add(play);
			panel1.Controls.Add(stop);
			panel1.Controls.Add(skip10);
			panel1.Controls.Add(prev10);
			panel1.Controls.Add(skipnext);
			panel1.Controls.Add(skip);
			panel1.Location = new Point(0, 77);
			panel1.Name = "panel1";
			panel1.Size = new Size(181, 30);
			// 
			// play
			// 
			play.Dock = DockStyle.Left;
			play.Image = (Image)resources.GetObject("play.Image");
			play.Location = new Point(0, 0);
			play.Name = "play";
			play.Size = new Size(30, 30);
			play.SizeMode = PictureBoxSizeMode.StretchImage;
			play.Click += new EventHandler(play_Click);
			play.MouseDown += new MouseEventHandler(play_MouseDown);
			play.MouseUp += new MouseEventHandler(play_MouseUp);
			// 
			// stop
			// 
			stop.Image = (Image)resources.GetObject("stop.Image");
			stop.Location = new Point(30, 0);
			stop.Name = "stop";
			stop.Size = new Size(30, 30);
			stop.SizeMode = PictureBoxSizeMode.StretchImage;
			stop.Click += new EventHandler(stop_Click);
			stop.MouseDown += new MouseEventHandler(stop_MouseDown);
			stop.MouseUp += new MouseEventHandler(stop_MouseUp);
			// 
			// skip10
			// 
			skip10.Image = (Image)resources.GetObject("skip10.Image");
			skip10.Location = new Point(150, 0);
			skip10.Name = "skip10";
			skip10.Size = new Size(30, 30);
			skip10.SizeMode = PictureBoxSizeMode.StretchImage;
			skip10.Click += new EventHandler(skip10_Click);
			skip10.MouseDown += new MouseEventHandler(skip10_MouseDown);
			skip10.MouseUp += new MouseEventHandler(skip10_MouseUp);
			// 
			// prev10
			// 
			prev10.Image = (Image)resources.GetObject("prev10.Image");
			prev10.Location = new Point(120, 0);
			prev10.Name = "prev10";
			prev10.Size = new Size(30, 30);
			prev10.SizeMode = PictureBoxSizeMode.StretchImage;
			prev10.Click += new EventHandler(prev10_Click);
			prev10.MouseDown += new MouseEventHandler(prev10_MouseDown);
			prev10.MouseUp += new MouseEventHandler(prev10_MouseUp);
			// 
			// skipnext
			// 
			skipnext.Image = (Image)resources.GetObject("skipnext.Image");
			skipnext.Location = new Point(90, 0);
			skipnext.Name = "skipnext";
			skipnext.Size = new Size(30, 30);
			skipnext.SizeMode = PictureBoxSizeMode.StretchImage;
			skipnext.Click += new EventHandler(skipnext_Click);
			skipnext.MouseDown += new MouseEventHandler(skipnext_MouseDown);
			skipnext.MouseUp += new MouseEventHandler(skipnext_MouseUp);
			// 
			// skip
			// 
			skip.Image = (Image)resources.GetObject("skip.Image");
			skip.Location = new Point(60, 0);
			skip.Name = "skip";
			skip.Size = new Size(30, 30);
			skip.SizeMode = PictureBoxSizeMode.StretchImage;
			skip.Click += new EventHandler(skip_Click);
			skip.MouseDown += new MouseEventHandler(skip_MouseDown);
			skip.MouseUp += new MouseEventHandler(skip_MouseUp);
			// 
			// panel10
			// 
			panel10.BackColor = Color.DarkGray;
			panel10.Controls.Add(musicArt);
			panel10.Location = new Point(2, 6);
			panel10.Name = "panel10";
			panel10.Size = new Size(48, 48);
			// 
			// musicArt
			// 
			musicArt.BackColor = Color.White;
			musicArt.Image = (Image)resources.GetObject("musicArt.Image");
			musicArt.Location = new Point(3, 3);
			musicArt.Name = "musicArt";
			musicArt.Size = new Size(42, 42);
			musicArt.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// BackButton
			// 
			BackButton.BackColor = Color.Black;
			BackButton.ForeColor = Color.LawnGreen;
			BackButton.Location = new Point(6, 61);
			BackButton.Name = "BackButton";
			BackButton.Size = new Size(41, 14);
			BackButton.TabIndex = 6;
			BackButton.Text = "Back";
			BackButton.Click += new EventHandler(BackButton_Click);
			// 
			// TopOrNot
			// 
			TopOrNot.BackColor = Color.Black;
			TopOrNot.ForeColor = Color.LawnGreen;
			TopOrNot.Location = new Point(136, 61);
			TopOrNot.Name = "TopOrNot";
			TopOrNot.Size = new Size(41, 14);
			TopOrNot.TabIndex = 13;
			TopOrNot.Text = "Top";
			TopOrNot.Click += new EventHandler(TopOrNot_Click);
			// 
			// FloatingForm
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			BackColor = Color.Black;
			ClientSize = new Size(185, 108);
			Controls.Add(TopOrNot);
			Controls.Add(BackButton);
			Controls.Add(panel10);
			Controls.Add(panel1);
			Controls.Add(AlbumLbl);
			Controls.Add(ArtistLbl);
			Controls.Add(FileToPlay);
			Controls.Add(BackgroundPic);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FloatingForm";
			Text = "Top Player";
			Activated += new EventHandler(FloatingForm_Activated);
			Load += new EventHandler(FloatingForm_Load);
			Closing += new System.ComponentModel.CancelEventHandler(FloatingForm_Closing);
			panel1.ResumeLayout(false);
			panel10.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
