/*
 * Contract for starting and stopping a camera-control session on one pane, chosen by its id.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface
{
    public interface IPtz
    {
        MediaResultCode StartSession(int paneId);

        MediaResultCode StopSession(int paneId);
    }
}
