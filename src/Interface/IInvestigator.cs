/*
 * Paired calls that switch investigator mode on and off, each returning a MediaResultCode.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface {
    public interface IInvestigator {
        MediaResultCode EnableInvestigatorMode();
        MediaResultCode DisableInvestigatorMode();
    }
}
