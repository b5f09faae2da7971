namespace CalraNia.Sdk.ControlsLib.Common
{
	
	// Specific Enums & Constants
	public enum DeWarpType{
		/// <summary>
		/// None means no dewarp; callers pass this through to SetPreferredDeWarpSelection and
		/// RunVirtualPreset.
		/// </summary>
		None,
		Vivotek_Panoramic,
		Vivotek_Rectilinear
	}
}
