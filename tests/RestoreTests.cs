/*
 * Checks factory restore and set-and-save against a module created for each test and stopped by
 * Dispose, as xUnit makes a fresh instance per test and disposes it afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WIFI_SetTool.Tests
{
    public class RestoreTests : System.IDisposable
    {
        private readonly WiFiModule.WiFiModule module = new WiFiModule.WiFiModule();

        public void Dispose() => module.Stop();

        [Fact]
        public void RestoreFactorySettingsEndsOnTheModulesRebootOrAfterFiveSilentSeconds()
        {
            GP5890wifiTool form = Ui.ConnectAndShow(module, "STA Mode", "Advanced settings");
            Ui.Run(() => Ui.Get<Button>(Ui.Get<STAAdvancedSet>(form, "staAdvancedSet"), "tbSTA_ReBoot").PerformClick());
            Ui.WaitFor(() => Ui.Status(form) == "Configured successfully");
            // Only the restore command is sent; the module's reboot answer ends it with success.
            Assert.Equal(new[] { "AT+RELD" }, Ui.Sent(module));

            // The APSTA panel's button, inherited from the AP panel, with no module left to answer.
            Ui.Select(form, "APSTA Mode", "Advanced settings");
            // Stopped before the click, so no reply can end the restore early.
            module.Stop();
            Ui.Run(() => Ui.Get<Button>(Ui.Get<APSTAAdvancedSet>(form, "apstaAdvancedSet"), "tbAP_ReBoot").PerformClick());
            Assert.Equal("Restoring factory configuration...", Ui.Status(form));
            // 6500 ms covers the five silent seconds with slack.
            Ui.WaitFor(() => Ui.Status(form) == "Disconnected", 6500);
            Ui.Close(form);
        }

        [Fact]
        public void SetAndSaveToBootSendsTheDefaultsThenMakesThemTheBootSettings()
        {
            GP5890wifiTool form = Ui.ConnectAndShow(module, "AP Mode", "Normal settings");
            Ui.Run(() => form.SetAndSaveToBoot());
            Ui.WaitFor(() => Ui.Status(form) == "Configured successfully");
            // The module records lines with "\r" trimmed, so the defaults are trimmed alike.
            string[] defaults = Ui.Get<string[]>(form, "DefaultBootSetCmd").Select(c => c.TrimEnd('\r')).ToArray();
            Assert.Equal(defaults.Concat(new[] { "AT+CFGTF" }), Ui.Sent(module));
            // One dot per default command, so five commands give ".....".
            Assert.Equal(new string('.', defaults.Length), Ui.Run(() => Ui.Get<Label>(form, "lbSetResult").Text));
            Ui.Disconnect(form);
        }
    }
}
