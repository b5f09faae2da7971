/*
 * Sets an integer bandwidth limit and reports the outcome as a MediaResultCode.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface {
    public interface IBandwidthLimiter {
        MediaResultCode SetBandwidthLimit(int limit);
    }
}
