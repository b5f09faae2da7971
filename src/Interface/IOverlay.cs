/*
 * Draws and hides a per-pane analytic hit box, given by two x, y points and an integer color, and
 * sets overlay colors and a font.
 */
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface
{
    public interface IOverlay
    {
        MediaResultCode ShowAnalyticHitBox(int paneId, float x1, float y1, float x2, float y2, int color);
        MediaResultCode HideAnalyticHitBox(int paneId);
        /// <summary>
        /// Unlike the hit-box calls, these color and font setters take no pane id.
        /// </summary>
        MediaResultCode SetOverlayCameraRecorderColor(int color);
        MediaResultCode SetOverlayDateTimeColor(int color);
        MediaResultCode SetOverlayBorderColor(int color);
        MediaResultCode SetOverlayFont(int fontId, string name, int height, int weight);
    }
}
