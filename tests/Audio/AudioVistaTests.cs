using System;
using System.IO;
using libAudioVistaCSharp;
using Xunit;

namespace meldanix.tests.Audio
{
    // 008 over the Win32AudioVista stand-in, which lists the ALSA devices of $ASOUND_DIR/pcm:
    // two playback devices (the first is the default) and one capture-only device.
    public class AudioVistaTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "asound-" + Guid.NewGuid().ToString("N"));
        readonly AudioVistaCSharp audio = new AudioVistaCSharp();

        public AudioVistaTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "pcm"),
                "00-00: ALC892 Analog : ALC892 Analog : playback 1 : capture 1\n" +
                "00-01: ALC892 Digital : ALC892 Digital : playback 1\n" +
                "00-02: ALC892 Alt Analog : ALC892 Alt Analog : capture 1\n");
            Environment.SetEnvironmentVariable("ASOUND_DIR", dir);
            Assert.True(audio.enumerateOutputDevices());
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ASOUND_DIR", null);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CountsOnlyPlaybackDevices()
        {
            Assert.Equal(2, audio.getEnabledDeviceCount());
            Assert.Equal(2, audio.getTotalDeviceCount());
            Assert.Equal(0, audio.getDisabledDeviceCount());
            Assert.Equal("ALC892 Digital", audio.getPlaybackDeviceName(1));
        }

        [Fact]
        public void MatchesDeviceNames()
        {
            Assert.True(audio.isPlaybackDevicePresent("digital"));
            Assert.False(audio.isPlaybackDevicePresent("Alt Analog"));
            Assert.True(audio.isPlaybackDeviceEnabled("  alc892 digital "));
            Assert.False(audio.isPlaybackDeviceEnabled("HDMI"));
            Assert.True(audio.isPlaybackDeviceSetDefault("ALC892 Analog"));
            Assert.False(audio.isPlaybackDeviceSetDefault("ALC892 Digital"));
        }
    }
}
