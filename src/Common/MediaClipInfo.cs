namespace CalraNia.Sdk.ControlsLib.Common
{
    /// <summary>
    /// The clip details that IClipManager.GetClipInfo hands back.
    /// </summary>
    public class MediaClipInfo
    {
    }
}
