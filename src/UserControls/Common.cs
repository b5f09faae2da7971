namespace CalraNia.Sdk.ControlsLib.UserControls
{
    /// <remarks>
    /// These values are also specfied in media_element.h and media_pane.h.
    /// They are all passed down to native media element.
    /// </remarks>
    public enum TrickPlayAction
    {
        /// <summary>
        /// None is zero, so a default TrickPlayAction sends nothing; the others follow on from 1
        /// and their order must not change.
        /// </summary>
        None = 0,
        Play,
        Pause,
        Stop,
        Speed,
        Frame,
        EnableSyncPlay,
        DisableSyncPlay,
        AdjustVolume
    }

    /// <summary>
    /// This selects which of the two playback paths a control uses, TrickPlay or Playback.
    /// </summary>
    public enum Mode
    {
        TrickPlay,
        Playback
    }
}
