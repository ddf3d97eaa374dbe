// Stand-in for the phone open-file dialog of NETCFOpenFileDialog: it hands on to the Windows Forms
// OpenFileDialog, started in DefaultPath where that folder exists.
using System.IO;
using System.Windows.Forms;

namespace NETCFOpenFileDialog {
	public class OpenFileDialog {
		public string DefaultPath { get; set; }
		public string Filter { get; set; }
		public string Filename { get; private set; }

		public OpenFileDialog() {
			Filename = string.Empty;
		}

		public void OpenDialog() {
			using( System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog() ) {
				if( Directory.Exists(DefaultPath) )
					dialog.InitialDirectory = DefaultPath;
				dialog.Filter = Filter;
				if( dialog.ShowDialog() == DialogResult.OK )
					Filename = dialog.FileName;
			}
		}
	}
}
