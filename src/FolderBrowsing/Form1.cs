/*
 * Lets the user browse the device's folder tree on a touch list and pick a folder for the parent
 * Main form. loadDirs lists the subfolders of InitialPath and keeps Directories in the same order
 * as the list items, so a tapped item's index maps back to its full path. Tapping an item descends
 * into it. The top bar's left button climbs one level using prevFolder, which after each load
 * holds the listed folder. Its right button stores the folder in currentPath and in the parent's
 * label, then hides the form; the bottom bar's button closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mirabyte.Mobile.TouchControls2;

namespace FolderBrowsing
{
    public class Form1 : Form
    {
        /// <summary>
        /// prevFolder is the folder now listed, or null or empty at the root, and is where the Up
        /// handler starts from.
        /// </summary>
        public string InitialPath, currentPath, selectedPath, prevFolder, finalSelectedPath;
        public bool resultOK = false;
        string[] Directories;
        Top_Player.Main m_parent;

        private TouchTitleBar touchTitleBar1;
        private TouchListBox touchListBox1;
        private TouchTitleBar touchTitleBar2;
        private IContainer components = null;

        public Form1(Top_Player.Main main)
        {
            InitializeComponent();
            m_parent = main;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            touchTitleBar1.LeftButtonImage = AlphaImage.FromByteArray(Top_Player.Properties.Resources.folderBack);
            touchTitleBar1.LeftButtonImageDown = AlphaImage.FromByteArray(Top_Player.Properties.Resources.folderBackP);
            touchTitleBar1.LeftButtonShow = true;
            touchTitleBar1.LButtonClick += new TouchTitleBar.OnLButtonClick(touchTitleBar1_LButtonClick);

            touchTitleBar1.RightButtonImage = AlphaImage.FromByteArray(Top_Player.Properties.Resources.accept);
            touchTitleBar1.RightButtonImageDown = AlphaImage.FromByteArray(Top_Player.Properties.Resources.acceptP);
            touchTitleBar1.RightButtonShow = true;
            touchTitleBar1.RButtonClick += new TouchTitleBar.OnRButtonClick(touchTitleBar1_RButtonClick);

            touchTitleBar2.RightButtonImage = AlphaImage.FromByteArray(Top_Player.Properties.Resources.close);
            touchTitleBar2.RightButtonImageDown = AlphaImage.FromByteArray(Top_Player.Properties.Resources.closeP);
            touchTitleBar2.RightButtonShow = true;
            touchTitleBar2.RButtonClick += new TouchTitleBar.OnRButtonClick(touchTitleBar2_RButtonClick);

            loadDirs();
        }

        /// <summary>
        /// Hides rather than closes, so the browsed position and fields remain for a later showing;
        /// InitialPath here is the folder on screen, or the separator after a fallback to the root.
        /// </summary>
        void touchTitleBar1_RButtonClick()
        {
            currentPath = InitialPath;
            m_parent.NotVisibleFolderLabel.Text = InitialPath;
            Visible = false;
        }
        void touchTitleBar2_RButtonClick()
        {
            Close();
        }

        /// <summary>
        /// Climbs one level by cutting prevFolder at its last separator. Example: "\Docs\Music"
        /// becomes "\Docs"; a second press gives "", which loadDirs treats as the root, and
        /// prevFolder then stays empty so further presses do nothing.
        /// </summary>
        void touchTitleBar1_LButtonClick()
        {
            if ((prevFolder != null) && (prevFolder != ""))
            {
                prevFolder = prevFolder.Substring(0, prevFolder.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                InitialPath = prevFolder;
                touchListBox1.Items.Clear();

                // Makes loadDirs refresh the list without the down-to-up animation; loadDirs
                // clears the flag again.
                GoingToUpFolder = true;
                loadDirs();
                touchTitleBar2.TitleText = prevFolder;
            }
        }

        bool GoingToUpFolder;
        void loadDirs()
        {
            // Null, empty and the separator ("\" on Windows) all mean the root. The root branch
            // leaves the title, prevFolder and finalSelectedPath unchanged.
            if ((InitialPath == null) | (InitialPath == "") | (InitialPath == System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                InitialPath = System.IO.Path.DirectorySeparatorChar.ToString();
            }
            else
            {
                // Shows only the last segment, e.g. "\Docs\Music" gives "Music".
                touchTitleBar1.Text = InitialPath.Substring(InitialPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                prevFolder = InitialPath;
                finalSelectedPath = InitialPath;
            }
            Directories = null;
            try
            {
                // If the folder cannot be listed, the root listing is shown instead, with Up and the
                // bottom bar as at the root.
                Directories = System.IO.Directory.GetDirectories(InitialPath);
            }
            catch
            {
                InitialPath = System.IO.Path.DirectorySeparatorChar.ToString();
                prevFolder = "";
                touchTitleBar2.TitleText = "";
                // If the root itself cannot be listed, this exception is not caught here and
                // leaves the method.
                Directories = System.IO.Directory.GetDirectories(InitialPath);
            }
            // Items are only appended; every caller clears the list first, so item positions match
            // Directories indexes.
            foreach (string s in Directories)
            {
                TouchListDefaultItem item = new TouchListDefaultItem(touchListBox1);
                item.BackgroundImage = AlphaImage.FromByteArray(Top_Player.Properties.Resources.border);
                item.BackgroundImage2 = AlphaImage.FromByteArray(Top_Player.Properties.Resources.border);
                item.BackgroundSelected = AlphaImage.FromByteArray(Top_Player.Properties.Resources.borderP);
                item.BackgroundSelected2 = AlphaImage.FromByteArray(Top_Player.Properties.Resources.borderP);
                item.TextFontColor = Color.White;
                item.Text = " " + s.Substring(s.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                item.LeftIcon = AlphaImage.FromByteArray(Top_Player.Properties.Resources.folder);
                item.ShowLeftIcon = true;
                item.OnItemClick += new TouchListItem.ItemClick(item_OnItemClick);
                touchListBox1.Items.Add(item);
            }
            if (GoingToUpFolder)
            {
                touchListBox1.UpdateList();
                GoingToUpFolder = false;
            }
            else
            {
                touchListBox1.UpdateList(AnimationDirection.DOWN_TO_UP, AnimationType.ANIMATE_BOTH, false);
            }

        }

        void item_OnItemClick(object sender, ItemEventArgs e)
        {
            // Works because the list and Directories were both filled in the same order by the
            // last loadDirs.
            selectedPath = Directories[touchListBox1.SelectedIndex];
            InitialPath = selectedPath;
            // loadDirs replaces this with the selected folder itself, unless its listing fails and
            // falls back to the root.
            prevFolder = selectedPath.Substring(0, selectedPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            // Called before the items are cleared; loadDirs then refreshes with the DOWN_TO_UP
            // animation because GoingToUpFolder is false.
            touchListBox1.PrepareAnimation();
            touchListBox1.Items.Clear();
            touchTitleBar2.TitleText = InitialPath;
            loadDirs();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240 by 294 client area with 27-pixel title bars docked top and bottom and the
        /// list filling the space between.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.touchTitleBar1 = new TouchTitleBar();
            this.touchListBox1 = new TouchListBox();
            this.touchTitleBar2 = new TouchTitleBar();
            this.SuspendLayout();
            // 
            // touchTitleBar1
            // 
            this.touchTitleBar1.BackgroundImage = (Image)resources.GetObject("touchTitleBar1.BackgroundImage");
            this.touchTitleBar1.Dock = DockStyle.Top;
            this.touchTitleBar1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.touchTitleBar1.ForeColor = Color.White;
            this.touchTitleBar1.HorizontalAlignment = StringAlignment.Near;
            this.touchTitleBar1.LeftButtonShow = true;
            this.touchTitleBar1.Location = new Point(0, 0);
            this.touchTitleBar1.Name = "touchTitleBar1";
            this.touchTitleBar1.RightButtonShow = true;
            this.touchTitleBar1.Size = new Size(240, 27);
            this.touchTitleBar1.SpaceLeft = 7;
            this.touchTitleBar1.SpaceRight = 7;
            this.touchTitleBar1.TabIndex = 0;
            this.touchTitleBar1.TitleText = "Select Folder";
            this.touchTitleBar1.VerticalAlignment = StringAlignment.Center;
            // 
            // touchListBox1
            // 
            this.touchListBox1.BackColor = Color.Black;
            this.touchListBox1.Dock = DockStyle.Fill;
            this.touchListBox1.Location = new Point(0, 27);
            this.touchListBox1.Name = "touchListBox1";
            this.touchListBox1.Size = new Size(240, 267);
            this.touchListBox1.TabIndex = 2;
            this.touchListBox1.Text = "touchListBox1";
            // 
            // touchTitleBar2
            // 
            this.touchTitleBar2.BackgroundImage = (Image)resources.GetObject("touchTitleBar2.BackgroundImage");
            this.touchTitleBar2.Dock = DockStyle.Bottom;
            this.touchTitleBar2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.touchTitleBar2.ForeColor = Color.Black;
            this.touchTitleBar2.Location = new Point(0, 267);
            this.touchTitleBar2.Name = "touchTitleBar2";
            this.touchTitleBar2.RightButtonShow = true;
            this.touchTitleBar2.Size = new Size(240, 27);
            this.touchTitleBar2.SpaceLeft = 7;
            this.touchTitleBar2.SpaceRight = 7;
            this.touchTitleBar2.TabIndex = 3;
            this.touchTitleBar2.Text = "touchTitleBar2";
            this.touchTitleBar2.VerticalAlignment = StringAlignment.Center;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(240, 294);
            this.Controls.Add(this.touchTitleBar2);
            this.Controls.Add(this.touchListBox1);
            this.Controls.Add(this.touchTitleBar1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Top Player";
            this.Load += new EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
