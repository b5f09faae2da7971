using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface {
    /// <summary>
    /// All calls target one pane by id and return a MediaResultCode; out values come back through
    /// out parameters, so callers check the returned code before trusting them.
    /// IsEptzAvailableAndSelected reports both whether warp is in use and which DeWarpType is
    /// active.
    /// </summary>
    public interface IWarp {

	   /// <summary>
        /// Add new function to check if the lens is FishEye Lens or not.
        /// FishEye lens have property as SphericalCorrectionLevel = low/medium/high.
	    /// </summary>
        /// <param name="PaneId"></param>
        /// <param name="Result"></param>
	   /// <returns></returns>
	   MediaResultCode IsDewarpFisheyeLens(int PaneId, out bool Result);

        /// <summary>
        /// Set the preferred dewarp type for camera that supports dewarp.
        /// </summary>
        /// <param name="PaneId"></param>
        /// <param name="DeWarpOption">the dewarp type to get set</param>
        /// <returns>result type</returns>
        MediaResultCode SetPreferredDeWarpSelection(int PaneId, DeWarpType DeWarpOption);

        /// <summary>
        /// Applies the mount position for the pane, which is needed with E-PTZ for the view to
        /// match how the camera is installed.
        /// </summary>
        MediaResultCode SetPreferredMountType(int PaneId, MountType MountType);

        /// <summary>
        /// To check weather EPTZ or DEwarp is available and seleceted for the given paneId
        /// </summary>
        /// <param name="PaneId">[IN] Destination Pane id</param>
        /// <param name="bIsEptzAvailableAndSelected">[OUT] This output parameter will return TRUE, if EPTZ or DeWarp feature is Available and selected. OTherwise FALSE</param>
        /// <param name="CurrentlyAvailableWarpOption">[OUT] The available and enabled/selected warp option, Vivotek EPTZ or Vivotek Panomorph etc.</param>
        /// <returns>MediaResultCode</returns>
        MediaResultCode IsEptzAvailableAndSelected(int PaneId, out bool bIsEptzAvailableAndSelected, out DeWarpType CurrentlyAvailableWarpOption);
    }
}
