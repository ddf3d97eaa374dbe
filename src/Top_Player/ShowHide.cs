/*
 * Borderless form with one Show button that makes m_parent.m or m_parent.l visible again according
 * to LastCallingForm, hides itself and calls that form's restartOnTop. Closing it exits the
 * application.
 */
using System;
using System.Windows.Forms;

namespace Top_Player {
	public partial class ShowHide : NonFullscreenForm {
		Main m_parent;
		/// <summary>
		/// Only "medium" and "large" are acted on; any other value, including null, makes the Show
		/// button do nothing.
		/// </summary>
		public string LastCallingForm;

		public ShowHide(Main main) {
			InitializeComponent();
			m_parent = main;
		}
		
		private void ShowHide_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Application.Exit raises Closing on this form again.
			Closing -= ShowHide_Closing;
			Application.Exit();
		}

		private void ShowBtn_Click(object sender, EventArgs e) {
			if( LastCallingForm == "medium" ) {
				m_parent.m.Visible = true;
				Visible = false;
				m_parent.m.restartOnTop();
			}
			else if( LastCallingForm == "large" ) {
				m_parent.l.Visible = true;
				Visible = false;
				m_parent.l.restartOnTop();
			}
		}
	}
}
