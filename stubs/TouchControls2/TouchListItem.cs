// Stand-in for the list items of mirabyte.Mobile.TouchControls2 (TouchListItem, the default item
// with background, left icon and text, and ItemEventArgs), and for AlphaImage, which reads the PNG
// pictures that the items and title bars draw.
using System;
using System.Drawing;
using System.IO;

namespace mirabyte.Mobile.TouchControls2 {
	public class ItemEventArgs : EventArgs {
	}

	public abstract class TouchListItem {
		public delegate void ItemClick(object sender, ItemEventArgs e);
		public event ItemClick OnItemClick;

		internal void Click() {
			if( OnItemClick != null )
				OnItemClick(this, new ItemEventArgs());
		}

		internal abstract void Draw(Graphics g, Rectangle row, bool second, bool selected);
	}

	public class TouchListDefaultItem : TouchListItem {
		TouchListBox owner;

		public Image BackgroundImage, BackgroundImage2, BackgroundSelected, BackgroundSelected2, LeftIcon;
		public Color TextFontColor;
		public string Text;
		public bool ShowLeftIcon;

		public TouchListDefaultItem(TouchListBox list) {
			owner = list;
		}

		/// <summary>
		/// Odd rows use the second background, the selected row the selected one.
		/// </summary>
		internal override void Draw(Graphics g, Rectangle row, bool second, bool selected) {
			Image background = selected ? (second ? BackgroundSelected2 : BackgroundSelected)
				: (second ? BackgroundImage2 : BackgroundImage);
			if( background != null )
				g.DrawImage(background, row);
			Rectangle text = row;
			if( ShowLeftIcon && LeftIcon != null ) {
				g.DrawImage(LeftIcon, row.X + 2, row.Y + 2, row.Height - 4, row.Height - 4);
				text.X += row.Height;
				text.Width -= row.Height;
			}
			using( StringFormat format = new StringFormat() )
			using( Brush brush = new SolidBrush(TextFontColor) ) {
				format.LineAlignment = StringAlignment.Center;
				g.DrawString(Text, owner.Font, brush, text, format);
			}
		}
	}

	public static class AlphaImage {
		public static Image FromByteArray(byte[] data) {
			return new Bitmap(new MemoryStream(data));
		}
	}
}
