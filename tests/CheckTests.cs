/*
 * Drives a live form through the Ui helpers to check input rules. Set refuses a short password, an
 * out-of-range IP address, a short MAC and an empty panel, each with its message, the refused box
 * selected and nothing sent to the module. Boxes also clear bad characters and fill defaults when
 * entered empty, which updates the panels' command slots too.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WIFI_SetTool.Tests
{
    public class CheckTests
    {
        /// <summary>Presses Set where a check refuses: its message, the field selected, nothing sent.</summary>
        private static void Refused(GP5890wifiTool form, WiFiModule.WiFiModule module, string message, TextBox field)
        {
            // PostClick returns at once, since the message box blocks the click handler until
            // CloseMessageBox shuts it.
            Ui.PostClick(form, "btSetDo");
            Assert.Equal(message, Ui.CloseMessageBox());
            Ui.WaitFor(() => Ui.Status(form) == "Fail to send data,please retry");
            // Null where the refusal is for the whole panel and no box gets focus.
            if (field != null) Ui.WaitFor(() => field.Focused);
            Assert.Empty(Ui.Sent(module));
        }

        [Fact]
        public void SetRefusesShortPasswordsBadAddressesShortMacsAndEmptyPanels()
        {
            WiFiModule.WiFiModule module = new WiFiModule.WiFiModule();
            try
            {
                GP5890wifiTool form = Ui.ConnectAndShow(module, "AP Mode", "Normal settings");
                APBaseSet ap = Ui.Get<APBaseSet>(form, "apBaseSet");
                // Seven characters, one short of the required eight.
                Ui.Fill(ap, "tbAP_PassWord", "1234567");
                Refused(form, module, "Password characters must more than 8 bytes", ap.tbAP_PassWord);

                // An empty password passes, so the next refusal comes from the address alone.
                Ui.Fill(ap, "tbAP_PassWord", "");
                // 300 exceeds 255 in the last octet.
                Ui.Fill(ap, "tbAP_WiFiIPAddress", "192.168.1.300");
                Refused(form, module, "Please enter correct IP address", ap.tbAP_WiFiIPAddress);
                // Cleared, then selected: entering the empty box fills its default.
                Ui.WaitFor(() => ap.tbAP_WiFiIPAddress.Text == "192.168.123.100");

                Ui.Select(form, "APSTA Mode", "Advanced settings");
                APSTAAdvancedSet apsta = Ui.Get<APSTAAdvancedSet>(form, "apstaAdvancedSet");
                // Six hex digits pass the box's own check but not Set's twelve.
                Ui.Fill(apsta, "tbSTA_MacAddress", "ACCF23");
                Refused(form, module, "MAC address must be 12 bytes(HEX)", apsta.tbSTA_MacAddress);

                Ui.Select(form, "STA Mode", "Advanced settings");
                Refused(form, module, "Please fill settings", null);
                // A refusal leaves Set enabled.
                Assert.True(Ui.Run(() => Ui.Get<UserButton>(form, "btSetDo").btUserButton.Enabled));
                Ui.Disconnect(form);
            }
            finally
            {
                // Stopping in finally frees the port for the next test even when an assertion
                // fails.
                module.Stop();
            }
        }

        [Fact]
        public void FieldsClearWhatTheyRefuseAndFillDefaultsOnEntering()
        {
            GP5890wifiTool form = Ui.StartForm();
            APBaseSet ap = Ui.Get<APBaseSet>(form, "apBaseSet");
            Ui.Enter(ap, "tbAP_SSID");
            Assert.Equal("Galrobex_WiFi", Ui.Run(() => Ui.Get<TextBox>(ap, "tbAP_SSID").Text));
            // The filled default also reaches part 2 of AP slot 1, followed by a comma.
            Assert.Equal("Galrobex_WiFi,", ap.apBaseSet_cmdList[1][2]);
            // Non-ASCII text is refused and cleared.
            Ui.Post(() => Ui.Get<TextBox>(ap, "tbAP_SSID").Text = "打印机");
            Assert.Equal("Please enter ASCII code characters", Ui.CloseMessageBox());
            Ui.WaitFor(() => Ui.Get<TextBox>(ap, "tbAP_SSID").Text == "");

            // The advanced nodes are hidden until the key sequence is pressed.
            Ui.Press(Ui.Get<TreeView>(form, "treeViewWiFi"), Ui.ShowAdvancedKeys);
            Ui.Select(form, "STA Mode", "Advanced settings");
            STAAdvancedSet sta = Ui.Get<STAAdvancedSet>(form, "staAdvancedSet");
            Ui.Enter(sta, "tbSTA_MacAddress");
            Assert.Matches(new Regex("^[0-9A-F]{12}$"), Ui.Run(() => sta.tbSTA_MacAddress.Text));
            Assert.Equal("AT+WSMAC=", sta.staAdvancedSet_cmdList[0][0]);
            Ui.Post(() => sta.tbSTA_MacAddress.Text = "ACCF23XYZ");
            Assert.Equal("Please enter the correct Mac address(HEX)", Ui.CloseMessageBox());
            Ui.WaitFor(() => sta.tbSTA_MacAddress.Text == "");
            // Clearing the box also drops the STA slot's prefix.
            Assert.Equal("", sta.staAdvancedSet_cmdList[0][0]);
            Ui.Close(form);
        }
    }
}
