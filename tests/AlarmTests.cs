using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LorleTixWifiController;
using Xunit;

// The Tools menu's Test Alarm item plays audio/alarm.wav through NAudio's WaveOut (on the sound
// stand-in) and, once playback stops, the form's clean-up closes the file.
[Collection("Serial")]
public class AlarmTests
{
    static bool OpenExclusively(string path)
    {
        try { File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None).Dispose(); return true; }
        catch (IOException) { return false; }
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)] // clicked again while the first sound plays
    public void TestAlarmItemPlaysTheAlarmSoundToItsEnd(int clicks)
    {
        string wav = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "audio", "alarm.wav");
        using (var form = new LorleTixWifiMainForm())
        {
            var item = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>())
                .Single(entry => entry.Text == "Test Alarm");
            // NAudio raises PlaybackStopped through the context current when the player is made. Each
            // player's window installs Mono's WinForms context, which hands it to the thread that first
            // made one, which may be an earlier test's thread.
            for (int i = 0; i < clicks; i++)
            {
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                item.PerformClick();
            }
            Assert.False(OpenExclusively(wav)); // the reader holds the file while the sound plays

            var until = DateTime.UtcNow.AddSeconds(10);
            while (!OpenExclusively(wav) && DateTime.UtcNow < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(OpenExclusively(wav));
        }
    }
}
