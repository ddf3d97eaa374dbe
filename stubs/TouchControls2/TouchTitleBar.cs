// Stand-in for the touch title bar of mirabyte.Mobile.TouchControls2: it draws its background, the
// title text and the left and right button images, and raises LButtonClick or RButtonClick when a
// shown button is tapped.
using System.Drawing;
using System.Windows.Forms;

namespace mirabyte.Mobile.TouchControls2 {
	public class TouchTitleBar : Control {
		public delegate void OnLButtonClick();
		public delegate void OnRButtonClick();
		public event OnLButtonClick LButtonClick;
		public event OnRButtonClick RButtonClick;

		public StringAlignment HorizontalAlignment { get; set; }
		public StringAlignment VerticalAlignment { get; set; }
		public int SpaceLeft { get; set; }
		public int SpaceRight { get; set; }
		public bool LeftButtonShow { get; set; }
		public bool RightButtonShow { get; set; }
		public Image LeftButtonImage { get; set; }
		public Image LeftButtonImageDown { get; set; }
		public Image RightButtonImage { get; set; }
		public Image RightButtonImageDown { get; set; }

		string titleText;
		public string TitleText {
			get { return titleText; }
			set { titleText = value; Invalidate(); }
		}

		// The button under the finger: 'L', 'R' or none.
		char pressed;

		Rectangle LeftButton { get { return new Rectangle(0, 0, Height, Height); } }
		Rectangle RightButton { get { return new Rectangle(Width - Height, 0, Height, Height); } }

		char ButtonAt(Point p) {
			if( LeftButtonShow && LeftButton.Contains(p) ) return 'L';
			if( RightButtonShow && RightButton.Contains(p) ) return 'R';
			return '\0';
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			pressed = ButtonAt(e.Location);
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			char released = ButtonAt(e.Location) == pressed ? pressed : '\0';
			pressed = '\0';
			Invalidate();
			if( released == 'L' && LButtonClick != null ) LButtonClick();
			if( released == 'R' && RButtonClick != null ) RButtonClick();
		}

		protected override void OnPaintBackground(PaintEventArgs e) {
			if( BackgroundImage != null )
				e.Graphics.DrawImage(BackgroundImage, ClientRectangle);
			else
				base.OnPaintBackground(e);
		}

		protected override void OnPaint(PaintEventArgs e) {
			Rectangle text = new Rectangle(SpaceLeft, 0, Width - SpaceLeft - SpaceRight, Height);
			if( LeftButtonShow ) {
				Image image = pressed == 'L' ? LeftButtonImageDown : LeftButtonImage;
				if( image != null ) e.Graphics.DrawImage(image, LeftButton);
				text.X += Height;
				text.Width -= Height;
			}
			if( RightButtonShow ) {
				Image image = pressed == 'R' ? RightButtonImageDown : RightButtonImage;
				if( image != null ) e.Graphics.DrawImage(image, RightButton);
				text.Width -= Height;
			}
			using( StringFormat format = new StringFormat() )
			using( Brush brush = new SolidBrush(ForeColor) ) {
				format.Alignment = HorizontalAlignment;
				format.LineAlignment = VerticalAlignment;
				format.Trimming = StringTrimming.EllipsisPath;
				e.Graphics.DrawString(TitleText, Font, brush, text, format);
			}
		}
	}
}
