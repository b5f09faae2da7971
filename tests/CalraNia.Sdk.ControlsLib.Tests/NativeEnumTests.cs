/*
 * Pins the numbers of the enums passed to native code, so a renumbered member fails this test.
 */
using System;
using CalraNia.Sdk.ControlsLib.Common;
using CalraNia.Sdk.ControlsLib.UserControls;
using Xunit;

namespace CalraNia.Sdk.ControlsLib.Tests
{
    public class NativeEnumTests
    {
        // These enums are passed to native code, so their numbers must stay as their comments give.
        [Fact]
        public void EnumsKeepTheNumbersNativeCodeExpects()
        {
            Assert.Equal(32, (int)CameraAction.AddPattern);
            Assert.Equal(33, (int)CameraAction.RemovePattern);
            Assert.Equal(10, (int)StreamingAction.RevSpeedX4);
            Assert.Equal(8, (int)TrickPlayAction.AdjustVolume);

            // MediaPaneState is read through Enum.Parse by name, so these lines check both that
            // each name exists and what its number is. A missing name throws.
            Assert.Equal(1, (int)Enum.Parse<MediaPaneState>("Disconnected"));
            Assert.Equal(2, (int)Enum.Parse<MediaPaneState>("Connected"));
            Assert.Equal(4, (int)Enum.Parse<MediaPaneState>("Trick"));
            Assert.Equal(5, (int)Enum.Parse<MediaPaneState>("Idle"));
        }
    }
}
