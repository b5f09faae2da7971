namespace CalraNia.Sdk.ControlsLib.Common
{
    // These enums are identical to the VideoEdgeSDK with the addition of the "MissingHOur" member.

    // MUST! Be identical to VEMediaPlayer, so add and remove members accordingly

    public enum DateTimeAmbiguityResult
    {
        /// <summary>
        /// Values must match VEMediaPlayer; MissingHour is the extra member, and negative values
        /// mark unusable times.
        /// </summary>
        Valid = 0,
        Ambiguous = 1,
        Invalid = -1,
        MissingHour = -2,
    }
}
