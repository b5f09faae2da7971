using System;

namespace CalraNia.Sdk.ControlsLib.Common
{
    /// <summary>
    /// A request raised by the camera panels for data from the camera, such as its sequence list.
    /// </summary>
    public class CameraRequestEventArgs : EventArgs
    {
        public CameraRequest Request { get; set; }
    }
}
