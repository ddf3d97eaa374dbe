// Stand-in for the Windows Media Player control (AxWMPLib): the event objects that the
// handler delegates in src/AxWMPLib take. Only _WMPOCXEvents_CurrentItemChangeEvent is raised.
namespace AxWMPLib {
/// <summary>
/// Empty here, unlike the AxWMPLib event classes, whose fields carry the event's arguments; a
/// handler taking any of these learns only that the event happened.
/// </summary>
public class _WMPOCXEvents_AudioLanguageChangeEvent { }
public class _WMPOCXEvents_BufferingEvent { }
public class _WMPOCXEvents_CdromMediaChangeEvent { }
public class _WMPOCXEvents_ClickEvent { }
public class _WMPOCXEvents_CreatePartnershipCompleteEvent { }
/// <summary>
/// In AxWMPLib this class holds the new media item in its pdispMedia field; here it carries
/// nothing.
/// </summary>
public class _WMPOCXEvents_CurrentItemChangeEvent { }
public class _WMPOCXEvents_CurrentMediaItemAvailableEvent { }
public class _WMPOCXEvents_CurrentPlaylistChangeEvent { }
public class _WMPOCXEvents_CurrentPlaylistItemAvailableEvent { }
public class _WMPOCXEvents_DeviceConnectEvent { }
public class _WMPOCXEvents_DeviceDisconnectEvent { }
public class _WMPOCXEvents_DeviceStatusChangeEvent { }
public class _WMPOCXEvents_DeviceSyncErrorEvent { }
public class _WMPOCXEvents_DeviceSyncStateChangeEvent { }
public class _WMPOCXEvents_DisconnectEvent { }
public class _WMPOCXEvents_DomainChangeEvent { }
public class _WMPOCXEvents_DoubleClickEvent { }
public class _WMPOCXEvents_DurationUnitChangeEvent { }
public class _WMPOCXEvents_EndOfStreamEvent { }
public class _WMPOCXEvents_KeyDownEvent { }
public class _WMPOCXEvents_KeyPressEvent { }
public class _WMPOCXEvents_KeyUpEvent { }
public class _WMPOCXEvents_MarkerHitEvent { }
public class _WMPOCXEvents_MediaChangeEvent { }
public class _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent { }
public class _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent { }
public class _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent { }
public class _WMPOCXEvents_MediaErrorEvent { }
public class _WMPOCXEvents_ModeChangeEvent { }
public class _WMPOCXEvents_MouseDownEvent { }
public class _WMPOCXEvents_MouseMoveEvent { }
public class _WMPOCXEvents_MouseUpEvent { }
public class _WMPOCXEvents_OpenPlaylistSwitchEvent { }
public class _WMPOCXEvents_OpenStateChangeEvent { }
public class _WMPOCXEvents_PlayStateChangeEvent { }
public class _WMPOCXEvents_PlaylistChangeEvent { }
public class _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent { }
public class _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent { }
public class _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent { }
public class _WMPOCXEvents_PositionChangeEvent { }
public class _WMPOCXEvents_ScriptCommandEvent { }
public class _WMPOCXEvents_WarningEvent { }
}
