using System;

namespace CalraNia.Sdk.ControlsLib.Common
{
    /// <summary>
    /// A camera command raised by the camera panels; only the ids that the action needs are set.
    /// </summary>
    public class CameraControlEventArgs : EventArgs
    {
        public CameraAction Action { get; set; }
        public int Pattern { get; set; }
        public int Repeat { get; set; }
        public int Sequence { get; set; }
        public int Dwell { get; set; }
        public int Position { get; set; }
        public int Preset { get; set; }
    }
}
