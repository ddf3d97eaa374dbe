using System;
using System.Drawing;
using System.Windows.Forms;

namespace Top_Player {
	partial class ShowHide {
		private System.ComponentModel.IContainer components = null;
		private Button ShowBtn;

		protected override void Dispose(bool disposing) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowHide));
			ShowBtn = new Button();
			SuspendLayout();
			// 
			// ShowBtn
			// 
			ShowBtn.BackColor = Color.Black;
			ShowBtn.ForeColor = Color.LawnGreen;
			ShowBtn.Location = new Point(3, 3);
			ShowBtn.Name = "ShowBtn";
			ShowBtn.Size = new Size(51, 20);
			ShowBtn.TabIndex = 0;
			ShowBtn.Text = "Show";
			ShowBtn.Click += new EventHandler(ShowBtn_Click);
			// 
			// ShowHide
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			BackColor = Color.Black;
			ClientSize = new Size(58, 24);
			Controls.Add(ShowBtn);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "ShowHide";
			Text = "Top Player";
			Closing += new System.ComponentModel.CancelEventHandler(ShowHide_Closing);
			ResumeLayout(false);
		}
	}
}
