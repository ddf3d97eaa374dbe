namespace Top_Player
{
    partial class Main
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox play;
        private System.Windows.Forms.PictureBox stop;
        private System.Windows.Forms.PictureBox skip;
        private System.Windows.Forms.PictureBox skipnext;
        private System.Windows.Forms.PictureBox prev10;
        private System.Windows.Forms.PictureBox skip10;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem OpenMusicFolderMenu;
        public System.Windows.Forms.Label FileToPlay;
        public System.Windows.Forms.Label NotVisibleFolderLabel;
        public System.Windows.Forms.Label ArtistLbl;
        public System.Windows.Forms.Label AlbumLbl;
        private System.Windows.Forms.PictureBox FloatPic;
        private System.Windows.Forms.PictureBox MiniPic;
        private System.Windows.Forms.PictureBox MediumPic;
        private System.Windows.Forms.PictureBox LargePic;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox musicArt;
        public System.Windows.Forms.PictureBox BackgroundPic;
        private System.Windows.Forms.MenuItem menuItem3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.OpenMusicFolderMenu = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.panel10 = new System.Windows.Forms.Panel();
            this.musicArt = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.play = new System.Windows.Forms.PictureBox();
            this.stop = new System.Windows.Forms.PictureBox();
            this.skip10 = new System.Windows.Forms.PictureBox();
            this.prev10 = new System.Windows.Forms.PictureBox();
            this.skipnext = new System.Windows.Forms.PictureBox();
            this.skip = new System.Windows.Forms.PictureBox();
            this.FileToPlay = new System.Windows.Forms.Label();
            this.NotVisibleFolderLabel = new System.Windows.Forms.Label();
            this.ArtistLbl = new System.Windows.Forms.Label();
            this.AlbumLbl = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FloatPic = new System.Windows.Forms.PictureBox();
            this.MiniPic = new System.Windows.Forms.PictureBox();
            this.MediumPic = new System.Windows.Forms.PictureBox();
            this.LargePic = new System.Windows.Forms.PictureBox();
            this.BackgroundPic = new System.Windows.Forms.PictureBox();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.OpenMusicFolderMenu);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.Text = "Menu";
            // 
            // OpenMusicFolderMenu
            // 
            this.OpenMusicFolderMenu.Text = "Open Music Folder";
            this.OpenMusicFolderMenu.Click += new System.EventHandler(this.OpenMusicFolderMenu_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Change Image";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Exit";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DarkGray;
            this.panel10.Controls.Add(this.musicArt);
            this.panel10.Location = new System.Drawing.Point(16, 12);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(70, 70);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.play);
            this.panel1.Controls.Add(this.stop);
            this.panel1.Controls.Add(this.skip10);
            this.panel1.Controls.Add(this.prev10);
            this.panel1.Controls.Add(this.skipnext);
            this.panel1.Controls.Add(this.skip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 228);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 40);
            // 
            // play
            // 
            this.play.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.play.Image = ((System.Drawing.Image)(resources.GetObject("play.Image")));
            this.play.Location = new System.Drawing.Point(0, 0);
            this.play.Name = "play";
            this.play.Size = new System.Drawing.Size(40, 40);
            this.play.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.play.Click += new System.EventHandler(this.play_Click);
            this.play.MouseDown += new System.Windows.Forms.MouseEventHandler(this.play_MouseDown);
            this.play.MouseUp += new System.Windows.Forms.MouseEventHandler(this.play_MouseUp);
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
            // FileToPlay
            // 
            this.FileToPlay.BackColor = System.Drawing.Color.Gray;
            this.FileToPlay.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.FileToPlay.ForeColor = System.Drawing.Color.White;
            this.FileToPlay.Location = new System.Drawing.Point(92, 40);
            this.FileToPlay.Name = "FileToPlay";
            this.FileToPlay.Size = new System.Drawing.Size(145, 19);
            // 
            // NotVisibleFolderLabel
            // 
            this.NotVisibleFolderLabel.BackColor = System.Drawing.Color.White;
            this.NotVisibleFolderLabel.Location = new System.Drawing.Point(8, 99);
            this.NotVisibleFolderLabel.Name = "NotVisibleFolderLabel";
            this.NotVisibleFolderLabel.Size = new System.Drawing.Size(31, 21);
            this.NotVisibleFolderLabel.Text = "not visible folder label";
            this.NotVisibleFolderLabel.Visible = false;
            this.NotVisibleFolderLabel.TextChanged += new System.EventHandler(this.NotVisibleFolderLabel_TextChanged);
            // 
            // ArtistLbl
            // 
            this.ArtistLbl.BackColor = System.Drawing.Color.Gray;
            this.ArtistLbl.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.ArtistLbl.ForeColor = System.Drawing.Color.White;
            this.ArtistLbl.Location = new System.Drawing.Point(92, 14);
            this.ArtistLbl.Name = "ArtistLbl";
            this.ArtistLbl.Size = new System.Drawing.Size(145, 19);
            // 
            // AlbumLbl
            // 
            this.AlbumLbl.BackColor = System.Drawing.Color.Gray;
            this.AlbumLbl.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.AlbumLbl.ForeColor = System.Drawing.Color.White;
            this.AlbumLbl.Location = new System.Drawing.Point(92, 65);
            this.AlbumLbl.Name = "AlbumLbl";
            this.AlbumLbl.Size = new System.Drawing.Size(145, 19);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(15, 195);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(209, 27);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Chartreuse;
            this.label6.Location = new System.Drawing.Point(120, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 20);
            this.label6.Text = "Mini";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Chartreuse;
            this.label5.Location = new System.Drawing.Point(59, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 20);
            this.label5.Text = "Medium";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Chartreuse;
            this.label4.Location = new System.Drawing.Point(7, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 20);
            this.label4.Text = "Large";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Chartreuse;
            this.label2.Location = new System.Drawing.Point(172, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 20);
            this.label2.Text = "Float";
            // 
            // FloatPic
            // 
            this.FloatPic.Image = ((System.Drawing.Image)(resources.GetObject("FloatPic.Image")));
            this.FloatPic.Location = new System.Drawing.Point(177, 108);
            this.FloatPic.Name = "FloatPic";
            this.FloatPic.Size = new System.Drawing.Size(48, 84);
            this.FloatPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FloatPic.Click += new System.EventHandler(this.FloatPic_Click);
            this.FloatPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FloatPic_MouseDown);
            this.FloatPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FloatPic_MouseUp);
            // 
            // MiniPic
            // 
            this.MiniPic.Image = ((System.Drawing.Image)(resources.GetObject("MiniPic.Image")));
            this.MiniPic.Location = new System.Drawing.Point(123, 108);
            this.MiniPic.Name = "MiniPic";
            this.MiniPic.Size = new System.Drawing.Size(48, 84);
            this.MiniPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MiniPic.Click += new System.EventHandler(this.MiniPic_Click);
            this.MiniPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MiniPic_MouseDown);
            this.MiniPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MiniPic_MouseUp);
            // 
            // MediumPic
            // 
            this.MediumPic.Image = ((System.Drawing.Image)(resources.GetObject("MediumPic.Image")));
            this.MediumPic.Location = new System.Drawing.Point(69, 108);
            this.MediumPic.Name = "MediumPic";
            this.MediumPic.Size = new System.Drawing.Size(48, 84);
            this.MediumPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MediumPic.Click += new System.EventHandler(this.MediumPic_Click);
            this.MediumPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MediumPic_MouseDown);
            this.MediumPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MediumPic_MouseUp);
            // 
            // LargePic
            // 
            this.LargePic.Image = ((System.Drawing.Image)(resources.GetObject("LargePic.Image")));
            this.LargePic.Location = new System.Drawing.Point(15, 108);
            this.LargePic.Name = "LargePic";
            this.LargePic.Size = new System.Drawing.Size(48, 84);
            this.LargePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LargePic.Click += new System.EventHandler(this.LargePic_Click);
            this.LargePic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LargePic_MouseDown);
            this.LargePic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LargePic_MouseUp);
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
            // menuItem3
            // 
            this.menuItem3.Text = "About";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.FloatPic);
            this.Controls.Add(this.MiniPic);
            this.Controls.Add(this.MediumPic);
            this.Controls.Add(this.LargePic);
            this.Controls.Add(this.AlbumLbl);
            this.Controls.Add(this.ArtistLbl);
            this.Controls.Add(this.NotVisibleFolderLabel);
            this.Controls.Add(this.FileToPlay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.BackgroundPic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Top Player";
            this.Load += new System.EventHandler(this.Main_Load);
            this.panel10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
