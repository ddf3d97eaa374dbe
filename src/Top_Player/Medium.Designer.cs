namespace Top_Player
{
    partial class Medium
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Medium));
            this.TopOrNot = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.FileToPlay = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.AlbumLbl = new System.Windows.Forms.Label();
            this.ArtistLbl = new System.Windows.Forms.Label();
            this.play = new System.Windows.Forms.PictureBox();
            this.stop = new System.Windows.Forms.PictureBox();
            this.skipnext = new System.Windows.Forms.PictureBox();
            this.skip = new System.Windows.Forms.PictureBox();
            this.BackgroundPic = new System.Windows.Forms.PictureBox();
            this.musicArt = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // TopOrNot
            // 
            this.TopOrNot.BackColor = System.Drawing.Color.Black;
            this.TopOrNot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TopOrNot.ForeColor = System.Drawing.Color.LawnGreen;
            this.TopOrNot.Location = new System.Drawing.Point(149, 0);
            this.TopOrNot.Name = "TopOrNot";
            this.TopOrNot.Size = new System.Drawing.Size(28, 18);
            this.TopOrNot.TabIndex = 29;
            this.TopOrNot.Text = "Top";
            this.TopOrNot.Click += new System.EventHandler(this.TopOrNot_Click);
            // 
            // BackButton
            // 
            this.BackButton.BackColor = System.Drawing.Color.Black;
            this.BackButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.BackButton.ForeColor = System.Drawing.Color.LawnGreen;
            this.BackButton.Location = new System.Drawing.Point(173, 0);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(40, 18);
            this.BackButton.TabIndex = 30;
            this.BackButton.Text = "Back";
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // FileToPlay
            // 
            this.FileToPlay.BackColor = System.Drawing.Color.DimGray;
            this.FileToPlay.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold);
            this.FileToPlay.ForeColor = System.Drawing.Color.White;
            this.FileToPlay.Location = new System.Drawing.Point(48, 18);
            this.FileToPlay.Name = "FileToPlay";
            this.FileToPlay.Size = new System.Drawing.Size(95, 10);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.LawnGreen;
            this.button1.Location = new System.Drawing.Point(210, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 18);
            this.button1.TabIndex = 32;
            this.button1.Text = "Hide";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AlbumLbl
            // 
            this.AlbumLbl.BackColor = System.Drawing.Color.Gray;
            this.AlbumLbl.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold);
            this.AlbumLbl.ForeColor = System.Drawing.Color.White;
            this.AlbumLbl.Location = new System.Drawing.Point(48, 29);
            this.AlbumLbl.Name = "AlbumLbl";
            this.AlbumLbl.Size = new System.Drawing.Size(95, 10);
            // 
            // ArtistLbl
            // 
            this.ArtistLbl.BackColor = System.Drawing.Color.Gray;
            this.ArtistLbl.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Bold);
            this.ArtistLbl.ForeColor = System.Drawing.Color.White;
            this.ArtistLbl.Location = new System.Drawing.Point(48, 7);
            this.ArtistLbl.Name = "ArtistLbl";
            this.ArtistLbl.Size = new System.Drawing.Size(95, 10);
            // 
            // play
            // 
            this.play.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.play.Image = ((System.Drawing.Image)(resources.GetObject("play.Image")));
            this.play.Location = new System.Drawing.Point(194, 16);
            this.play.Name = "play";
            this.play.Size = new System.Drawing.Size(25, 25);
            this.play.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play.Click += new System.EventHandler(this.play_Click);
            this.play.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play_MouseDown);
            this.play.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play_MouseUp);
            // 
            // stop
            // 
            this.stop.Image = ((System.Drawing.Image)(resources.GetObject("stop.Image")));
            this.stop.Location = new System.Drawing.Point(172, 16);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(25, 25);
            this.stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            this.stop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.stop_MouseDown);
            this.stop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.stop_MouseUp);
            // 
            // skipnext
            // 
            this.skipnext.Image = ((System.Drawing.Image)(resources.GetObject("skipnext.Image")));
            this.skipnext.Location = new System.Drawing.Point(215, 16);
            this.skipnext.Name = "skipnext";
            this.skipnext.Size = new System.Drawing.Size(25, 25);
            this.skipnext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skipnext.Click += new System.EventHandler(this.skipnext_Click);
            this.skipnext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skipnext_MouseDown);
            this.skipnext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skipnext_MouseUp);
            // 
            // skip
            // 
            this.skip.Image = ((System.Drawing.Image)(resources.GetObject("skip.Image")));
            this.skip.Location = new System.Drawing.Point(152, 16);
            this.skip.Name = "skip";
            this.skip.Size = new System.Drawing.Size(25, 25);
            this.skip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skip.Click += new System.EventHandler(this.skip_Click);
            this.skip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skip_MouseDown);
            this.skip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.skip_MouseUp);
            // 
            // BackgroundPic
            // 
            this.BackgroundPic.Image = ((System.Drawing.Image)(resources.GetObject("BackgroundPic.Image")));
            this.BackgroundPic.Location = new System.Drawing.Point(46, 0);
            this.BackgroundPic.Name = "BackgroundPic";
            this.BackgroundPic.Size = new System.Drawing.Size(102, 45);
            this.BackgroundPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BackgroundPic.Paint += new System.Windows.Forms.PaintEventHandler(this.BackgroundPic_Paint);
            // 
            // musicArt
            // 
            this.musicArt.BackColor = System.Drawing.Color.White;
            this.musicArt.Image = ((System.Drawing.Image)(resources.GetObject("musicArt.Image")));
            this.musicArt.Location = new System.Drawing.Point(0, 0);
            this.musicArt.Name = "musicArt";
            this.musicArt.Size = new System.Drawing.Size(45, 45);
            this.musicArt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // Medium
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 45);
            this.Controls.Add(this.AlbumLbl);
            this.Controls.Add(this.ArtistLbl);
            this.Controls.Add(this.play);
            this.Controls.Add(this.stop);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.skipnext);
            this.Controls.Add(this.skip);
            this.Controls.Add(this.FileToPlay);
            this.Controls.Add(this.BackgroundPic);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.TopOrNot);
            this.Controls.Add(this.musicArt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Medium";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Top Palyer";
            this.Load += new System.EventHandler(this.Medium_Load);
            this.Activated += new System.EventHandler(this.Medium_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Medium_Closing);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox musicArt;
        private System.Windows.Forms.Button TopOrNot;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.PictureBox BackgroundPic;
        public System.Windows.Forms.Label FileToPlay;
        private System.Windows.Forms.PictureBox skipnext;
        private System.Windows.Forms.PictureBox skip;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox play;
        private System.Windows.Forms.PictureBox stop;
        public System.Windows.Forms.Label AlbumLbl;
        public System.Windows.Forms.Label ArtistLbl;
    }
}
