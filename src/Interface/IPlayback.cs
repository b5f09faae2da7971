using System;
using CalraNia.Sdk.ControlsLib.Common;

namespace CalraNia.Sdk.ControlsLib.Interface
{
    public interface IPlayback
    {
        /// <summary>
        /// This ties a stream and a clip location to one pane. The other playback calls take no
        /// pane id, so they act on whatever this call set up.
        /// </summary>
        MediaResultCode MediaStreamPlayback(int paneId, int streamId, string clipLocation);

        /// <returns>MediaResultCode.Success : On Success.</returns>
        MediaResultCode PlaybackStartFrom(DateTime startTime);

        /// <returns>MediaResultCode.Success : On Success.</returns>
        MediaResultCode PlaybackStartFromOffset(int offsetSeconds);

        /// <summary>
        /// The counterpart of the start calls above; each returns a MediaResultCode rather than
        /// throwing.
        /// </summary>
        MediaResultCode PlaybackStop();

        /// <summary>
        /// This is used to send basic playback commands e.g. pause, play, forward speed 1 to 5 etc.. 
        /// </summary>
        MediaResultCode PlaybackExecute(StreamingAction action);

        /// <summary>
        /// This funtion is used to play the video in fwd with any speed desired. the desired speed has to be send to the Frame Step funtion.
        /// </summary>
        MediaResultCode PlaybackFrameStep(int speed);

        /// <summary>
        /// This function is to know the current player speed, video time, and flag to know if we are in pause. 
        /// </summary>
        MediaResultCode GetPlaybackStatus(out int speed, out int offsetSeconds, out DateTime dateTimeUTC, out DateTime dateTimeLocal, out bool isPaused);
    }

}
