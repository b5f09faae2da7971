namespace CalraNia.Sdk.ControlsLib.Common
{
    /// <summary>
    /// Returned by every call of the media pane interfaces; out values are valid only on Success.
    /// </summary>
    public enum MediaResultCode
    {
        Success = 0,
        Failure = 1
    }
}
