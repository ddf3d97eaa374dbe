// Stand-in for the Windows Media Player type library (WMPLib): the playlist, media, controls and
// settings that src/Top_Player/Main.cs calls, with only those members.
namespace WMPLib {
	public interface IWMPMedia {
		string sourceURL { get; }
		string getItemInfo(string bstrItemName);
	}

	public interface IWMPPlaylist {
		int count { get; }
		void clear();
		void appendItem(IWMPMedia pIWMPMedia);
	}

	public interface IWMPControls {
		void play();
		void stop();
		void next();
		void previous();
	}

	public interface IWMPSettings {
		int volume { get; set; }
	}
}
