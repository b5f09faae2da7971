/*
 * Internal contract that runs a virtual preset on a pane from x, y, z and a dewarp type.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface
{
    interface IObjectTracking
    {
        MediaResultCode RunVirtualPreset(int paneId, float x, float y, float z, DeWarpType deWarpOption);
    }
}
