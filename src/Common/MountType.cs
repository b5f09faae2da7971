/*
 * Three mount positions, passed per pane to SetPreferredMountType in IWarp.
 */
namespace CalraNia.Sdk.ControlsLib.Common
{
	//For E-PTZ
	public enum MountType
	{
		Wall,
		Ceiling,
		Floor
	}
}
