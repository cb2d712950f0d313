/*
 * Checks connecting to a module on the default address. The connect and cut-off buttons swap, the
 * form sends discovery, "+ok" and "AT+W" in that order, and cutting off sends "AT+Q" without a
 * message box. With no module, the attempt gives up silently after about five seconds.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WIFI_SetTool.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectsToTheModuleKeepsItAliveAndDisconnects()
        {
            WiFiModule.WiFiModule module = new WiFiModule.WiFiModule();
            try
            {
                GP5890wifiTool form = Ui.StartForm();
                Ui.Connect(form);
                Assert.False(Ui.Run(() => Ui.Get<UserButton>(form, "btnConnectToWiFi").btUserButton.Enabled));
                Assert.True(Ui.Run(() => Ui.Get<UserButton>(form, "btnCutOffWiFi").btUserButton.Enabled));
                Assert.True(Ui.Run(() => Ui.Get<UserButton>(form, "btSetDo").btUserButton.Enabled));
                Ui.WaitFor(() => module.Lines.Contains("AT+W"));
                // The exact sequence shows nothing else was sent before "AT+W".
                Assert.Equal(new[] { WiFiModule.WiFiModule.Discovery, "+ok", "AT+W" }, module.Lines);

                Ui.Click(form, "btnCutOffWiFi");
                Ui.WaitFor(() => module.Lines.Contains("AT+Q"));
                Assert.Equal("Disconnected", Ui.Status(form));
                Assert.True(Ui.Run(() => Ui.Get<UserButton>(form, "btnConnectToWiFi").btUserButton.Enabled));
                // Gives any late message box half a second to appear before checking that none is
                // open.
                Thread.Sleep(500);
                Assert.False(Ui.MessageBoxOpen);
                Ui.Close(form);
            }
            finally
            {
                module.Stop();
            }
        }

        [Fact]
        public void WithNoModuleTheConnectTimesOutAfterFiveSeconds()
        {
            GP5890wifiTool form = Ui.StartForm();
            Ui.Click(form, "btnConnectToWiFi");
            Assert.Equal("Connecting", Ui.Status(form));
            // 4000 ms still connecting plus up to 2500 ms more puts the timeout between 4 and 6.5
            // seconds.
            Thread.Sleep(4000);
            Assert.Equal("Connecting", Ui.Status(form));
            Ui.WaitFor(() => Ui.Status(form) == "Disconnected", 2500);
            Assert.True(Ui.Run(() => Ui.Get<UserButton>(form, "btnConnectToWiFi").btUserButton.Enabled));
            Assert.False(Ui.MessageBoxOpen);
            Ui.Close(form);
        }
    }
}
