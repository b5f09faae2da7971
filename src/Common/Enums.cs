using System;

namespace CalraNia.Sdk.ControlsLib.Common
{
    #region Enums

    /// <remarks>
    /// These values are also specfied in media_pane.h
    /// </remarks>
    [FlagsAttribute]
    internal enum PaneProperties
    {
        None = 0,
        Video = 1,
        Audio = 2,
        Streaming = 4,
        CameraControl = 8
    }

    /// <summary>
    /// Each status is its own bit, so a pane can hold several at once, such as live video with
    /// camera control requested, and checks must test bits with a mask rather than compare for
    /// equality.
    /// </summary>
    [FlagsAttribute]
    internal enum PaneSessionStatus
    {
        None = 0,
        LiveVideo = 1,
        LiveAudio = 2,
        LiveAudioBlocked = 4,
        StreamingVideo = 8,
        StreamingSelected = 16,
        CameraControlRequested = 32,
        CameraControlActive = 64,
        CameraControlBlocked = 128,
        PendingPaneDetails = 256,
    }

    internal enum PipelineAudioNotification
    {
        AudioHardwareAvailable = 0,
        AudioHardwareUnavailable,
        AudioChannelAvailable,
        AudioChannelUnavailable
    }

    internal enum PaneHighlightAction
    {
        None = 0,
        Clear,
        StreamingSelect,
        StreamingSelectFail,
        StreamingActive,
        StreamingClear,
        StreamingFail,
        AlarmIn,
        VideoLoss,
        MotionAlarm,
        CustomAlarm,
        GenericAlarm
    }

    /// <summary>
    /// The numbers are not in declaration order: Disconnected is 1 and Connected is 2, Trick is 4
    /// and Idle is 5. Code that stores or compares these values must go by the number, not by
    /// position.
    /// </summary>
    public enum MediaPaneState
    {
        Unknown = 0,
        Connected = 2,
        Disconnected = 1,
        Live = 3,
        PendingLive = 6,
        Idle = 5,
        Trick = 4,
        PendingTrick = 7,
        Retrieve = 8
    }

    public enum AlarmType
    {
        None = 0,
        AlarmIn,
        VideoLoss,
        Motion,
        Custom,
        Generic
    }

    /// <remarks>
    /// The values in this enum must match the MediaStreamCapability
    /// defined in media_stream.h
    /// </remarks>
    [FlagsAttribute]
    public enum PanePermissions
    {
        None = 0,
        LiveAudio = 1,
        StreamingPlayback = 2,
        DomeFeature = 4,
        DomeProgramming = 8,
        DomePan = 16,
        DomeTilt = 32,
        DomeZoom = 64,
        DomeFocus = 128,
        DomeIris = 256,
        DomePreset = 512,
        DomePattern = 1024,
        DomeSequence = 2048
    }

    /// <summary>
    /// The eight directions use the same numbers as the first eight CameraAction values, so a
    /// Direction cast to CameraAction gives the matching move, for example UpLeft 4 to UpLeft 4.
    /// </summary>
    internal enum Direction
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,

        UpLeft = 4,
        Upright = 5,
        DownLeft = 6,
        Downright = 7,
    }

    /// <remarks>
    /// These values are also specfied in media_element.h and media_pane.h.
    /// They are all passed down to native media element.
    /// </remarks>
    public enum CameraAction
    {
        /// <summary>
        /// Disconnect and None are negative so they stay clear of the command range that begins at
        /// zero.
        /// </summary>
        Disconnect = -2,

        None = -1,

        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,

        UpLeft = 4,
        Upright = 5,
        DownLeft = 6,
        Downright = 7,

        ZoomIn = 8,
        ZoomOut = 9,

        FocusIn = 10,
        FocusOut = 11,

        IrisIn = 12,
        IrisOut = 13,

        Flip = 14,
        IrisAuto = 15,

        RunPreset = 16,
        SetPreset = 17,

        RunPattern = 18,
        SetPattern = 19,

        TrackRight = 20,
        TrackLeft = 21,
        Cancel = 22,
        Menu = 23,
        ClearPattern = 24,

        AddPreset = 25,
        RemovePreset = 26,

        AddToSequence = 27,
        RemoveFromSequence = 28,
        RunSequence = 29,
        SetSequence = 30,
        RemoveSequence = 31,

        /// <summary>
        /// AddPattern and RemovePattern have no explicit number and follow on from RemoveSequence,
        /// becoming 32 and 33. Putting a member before them would shift both.
        /// </summary>
        AddPattern,
        RemovePattern,
    }

    /// <remarks>
    /// These values are also specfied in media_element.h .
    /// They are all passed down to native media element.
    /// </remarks>
    public enum CameraRequest
    {
        /// <summary>
        /// Unlike CameraAction, None is zero here, so a default CameraRequest asks for nothing.
        /// </summary>
        None = 0,

        PresetList = 1,
        SequenceList = 2,
        SequenceDetails = 3,
        PatternList = 4,
    }

    /// <summary>
    /// RecorderTime is zero, so an unset value falls back to recorder time.
    /// </summary>
    public enum OverlayDateTimeType
    {
        RecorderTime = 0,
        LocalTime,
        UtcTime
    }

    /// <remarks>
    /// These values are also specfied in media_element.h.
    /// They are all passed down to native media element.
    /// </remarks>
    public enum StreamingAction
    {
        /// <summary>
        /// The numbers are implicit: Play is 1, Pause 2, FwdSpeedX1 to X4 are 3 to 6 and RevSpeedX1
        /// to X4 are 7 to 10. Reordering members changes what the native side receives.
        /// </summary>
        None = 0,

        Play,

        Pause,

        FwdSpeedX1,
        FwdSpeedX2,
        FwdSpeedX3,
        FwdSpeedX4,

        RevSpeedX1,
        RevSpeedX2,
        RevSpeedX3,
        RevSpeedX4,
    }

    #endregion

}
