/*
 * Contract for looking up details of a clip by its URI, reporting the outcome as a result code.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface
{
    public interface IClipManager
    {
        MediaResultCode GetClipInfo(string clipUri, out MediaClipInfo mediaClipInfo);
    }

}
