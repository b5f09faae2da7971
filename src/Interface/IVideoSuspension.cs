/*
 * Turns video suspension on or off and suspends or resumes video, each call returning a
 * MediaResultCode.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface {
    public interface IVideoSuspension {
        MediaResultCode EnableVideoSuspension();
        MediaResultCode DisableVideoSuspension();
        MediaResultCode SuspendVideo();
        MediaResultCode ResumeVideo();
    }
}
