/*
 * Carries an integer speed and a paused flag as event data; the empty constructor leaves them at 0
 * and false.
 */
using System;

namespace CalraNia.Sdk.ControlsLib.Common
{
    public class StreamingEventArgs : EventArgs
    {
        public int Speed { get; set; }
        public bool IsPaused { get; set; }

        public StreamingEventArgs()
        {
        }

        public StreamingEventArgs(int speed, bool isPaused)
        {
            Speed = speed;
            IsPaused = isPaused;
        }
    }
}
