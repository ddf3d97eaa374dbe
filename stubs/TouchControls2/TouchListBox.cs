// Stand-in for the touch list of mirabyte.Mobile.TouchControls2: it draws its items as rows (with a
// scroll bar when they don't fit), and a tap on a row selects it and raises that item's
// OnItemClick. It does not animate; the animated UpdateList draws like the plain one.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mirabyte.Mobile.TouchControls2 {
	public enum AnimationDirection { DOWN_TO_UP }
	public enum AnimationType { ANIMATE_BOTH }

	public class TouchListBox : ScrollableControl {
		internal const int RowHeight = 30;

		public List<TouchListItem> Items = new List<TouchListItem>();
		public int SelectedIndex = -1;

		public TouchListBox() {
			AutoScroll = true;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public void UpdateList() {
			SelectedIndex = -1;
			AutoScrollPosition = Point.Empty;
			AutoScrollMinSize = new Size(0, Items.Count * RowHeight);
			Invalidate();
		}

		public void UpdateList(AnimationDirection direction, AnimationType type, bool wait) {
			UpdateList();
		}

		public void PrepareAnimation() {
		}

		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			int index = (e.Y - AutoScrollPosition.Y) / RowHeight;
			if( index < 0 || index >= Items.Count )
				return;
			SelectedIndex = index;
			Invalidate();
			Update();
			Items[index].Click();
		}

		protected override void OnPaint(PaintEventArgs e) {
			for( int i = 0; i < Items.Count; i++ ) {
				Rectangle row = new Rectangle(0, i * RowHeight + AutoScrollPosition.Y, ClientSize.Width, RowHeight);
				if( row.IntersectsWith(e.ClipRectangle) )
					Items[i].Draw(e.Graphics, row, i % 2 == 1, i == SelectedIndex);
			}
		}
	}
}
