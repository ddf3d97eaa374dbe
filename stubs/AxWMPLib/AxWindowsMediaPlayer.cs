// Stand-in for the Windows Media Player control (AxWMPLib.AxWindowsMediaPlayer). It keeps a real
// ordered playlist and a current item, reads tags with TagLibSharp, and makes no sound: each play,
// stop and track change is written as one line to standard output, naming the file.
using System;
using System.Collections.Generic;
using WMPLib;

namespace AxWMPLib {
	public class AxWindowsMediaPlayer : IWMPControls, IWMPSettings {
		IWMPPlaylist playlist = new Playlist();
		int current = -1;

		public event _WMPOCXEvents_CurrentItemChangeEventHandler CurrentItemChange;

		public IWMPControls Ctlcontrols { get { return this; } }
		public IWMPSettings settings { get { return this; } }
		public int volume { get; set; }

		public IWMPMedia newMedia(string bstrURL) {
			return new Media(bstrURL);
		}

		/// <summary>
		/// Setting a playlist makes its first item current; an empty one leaves no current item.
		/// </summary>
		public IWMPPlaylist currentPlaylist {
			get { return playlist; }
			set {
				playlist = value;
				MoveTo(playlist.count > 0 ? 0 : -1);
			}
		}

		public IWMPMedia currentMedia {
			get {
				List<IWMPMedia> items = ((Playlist)playlist).items;
				return current >= 0 && current < items.Count ? items[current] : null;
			}
		}

		public void play() { Report("play"); }
		public void stop() { Report("stop"); }

		/// <summary>
		/// next and previous wrap around: from the last item to the first and back.
		/// </summary>
		public void next() {
			if( playlist.count > 0 )
				MoveTo((current + 1) % playlist.count);
		}

		public void previous() {
			if( playlist.count > 0 )
				MoveTo((current + playlist.count - 1) % playlist.count);
		}

		void MoveTo(int index) {
			current = index;
			if( currentMedia == null )
				return;
			Report("track");
			if( CurrentItemChange != null )
				CurrentItemChange(this, new _WMPOCXEvents_CurrentItemChangeEvent());
		}

		void Report(string what) {
			Console.WriteLine(what + ": " + (currentMedia == null ? "" : currentMedia.sourceURL));
		}

		class Playlist : IWMPPlaylist {
			public List<IWMPMedia> items = new List<IWMPMedia>();
			public int count { get { return items.Count; } }
			public void clear() { items.Clear(); }
			public void appendItem(IWMPMedia pIWMPMedia) { items.Add(pIWMPMedia); }
		}

		class Media : IWMPMedia {
			public Media(string url) { sourceURL = url; }
			public string sourceURL { get; private set; }

			/// <summary>
			/// Title, Artist (the first performer) and Album from the file's tags; an empty string
			/// when the tag is missing or the file can't be read.
			/// </summary>
			public string getItemInfo(string bstrItemName) {
				try {
					using( TagLib.File file = TagLib.File.Create(sourceURL) ) {
						string value = bstrItemName == "Title" ? file.Tag.Title
							: bstrItemName == "Artist" ? file.Tag.FirstPerformer
							: bstrItemName == "Album" ? file.Tag.Album : null;
						return value ?? "";
					}
				}
				catch( Exception ) {
					return "";
				}
			}
		}
	}
}
