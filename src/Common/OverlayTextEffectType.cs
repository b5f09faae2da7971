namespace CalraNia.Sdk.ControlsLib.Common
{
	// Overlay Related Enums
	public enum OverlayTextEffectType
	{
		/// <summary>
		/// Overlay text drawing style; None draws text with no added effect.
		/// </summary>
		None,
		DropShadowEffect
	}
}
