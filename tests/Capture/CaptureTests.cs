/*
 * Checks the capture interface with no camera attached. The device count is zero, and opening,
 * setting the resolution and grabbing each return a non-zero code, so no image file appears.
 */
using System.IO;
using ICaptureImageLib;
using Xunit;

namespace Tests.Capture
{
    /// <summary>The capture job through the interop's interface: open, set resolution, grab to a file.</summary>
    public class CaptureTests
    {
        [Fact]
        public void WithNoDeviceOpeningFailsAndNothingIsGrabbed()
        {
            ICaptureImage cap = new CaptureImageDevice.CaptureImageStandIn();
            // A new random name each run, so a file left by an earlier run cannot make the final
            // check fail.
            string file = Path.Combine(Path.GetTempPath(), "grab" + System.Guid.NewGuid().ToString("N") + ".jpg");
            Assert.Equal(0, cap.GetDeviceCount());
            Assert.NotEqual(0, cap.OpenDevice(0));
            Assert.NotEqual(0, cap.SetResolutionIndex(0, 0));
            Assert.NotEqual(0, cap.GrabToFile(file));
            Assert.False(File.Exists(file));
        }
    }
}
