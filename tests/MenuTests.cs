/*
 * Checks the hidden key sequence that adds an Advanced settings node under every mode and keeps it
 * in a settings file for the next start, and the shorter sequence ending in Delete that removes
 * both. Also checks the help link's message, the close picture's three images and the close it
 * triggers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WIFI_SetTool.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// ContainsKey matches node Name, not Text; All is true for a tree with no modes.
        /// </summary>
        private static bool AdvancedShown(GP5890wifiTool form) => Ui.Run(() =>
            Ui.Get<TreeView>(form, "treeViewWiFi").Nodes.Cast<TreeNode>().All(mode => mode.Nodes.ContainsKey("Advanced settings")));

        [Fact]
        public void TheKeysShowTheAdvancedMenuWhichIsKeptForTheNextStart()
        {
            GP5890wifiTool form = Ui.StartForm();
            TreeView tree = Ui.Get<TreeView>(form, "treeViewWiFi");
            Assert.False(AdvancedShown(form));
            // A near miss ending in Insert leaves the nodes hidden.
            Ui.Press(tree, Keys.G, Keys.A, Keys.O, Keys.J, Keys.I, Keys.Insert);
            Assert.False(AdvancedShown(form));
            Ui.Press(tree, Ui.ShowAdvancedKeys);
            Assert.True(AdvancedShown(form));
            Ui.Close(form);
            Assert.True(File.Exists(Ui.SettingsFile));

            form = Ui.StartForm(keepSettings: true);
            Assert.True(AdvancedShown(form));
            tree = Ui.Get<TreeView>(form, "treeViewWiFi");
            // Twelve keys of the sequence then Delete hide the nodes and delete the file.
            Ui.Press(tree, Ui.ShowAdvancedKeys.Take(12).Concat(new[] { Keys.Delete }).ToArray());
            Assert.False(AdvancedShown(form));
            Ui.Close(form);
            Assert.False(File.Exists(Ui.SettingsFile));
        }

        [Fact]
        public void HelpShowsItsMessageAndTheCloseBoxReactsAndCloses()
        {
            GP5890wifiTool form = Ui.StartForm();
            LinkLabel help = Ui.Get<LinkLabel>(form, "llbHelp");
            MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            // Posted, so the test thread is free to close the message box the handler opens.
            Ui.Post(() => onLinkClicked.Invoke(help, new object[] { new LinkLabelLinkClickedEventArgs(help.Links[0]) }));
            Assert.Equal("Nothing^_^ !", Ui.CloseMessageBox());

            PictureBox close = Ui.Get<PictureBox>(form, "pbClose");
            // Calls Control's protected On method by name on the UI thread; mouse down is a left
            // press at (5,5).
            Action<string> raise = e => Ui.Run(() => typeof(Control).GetMethod(e, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(close,
                new object[] { e == "OnMouseDown" ? new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) : EventArgs.Empty }));
            Func<string, Color> after = e =>
            {
                raise(e);
                // The top-left pixel tells which image is shown.
                return Ui.Run(() => ((Bitmap)close.Image).GetPixel(0, 0));
            };
            Color normal = Ui.Run(() => ((Bitmap)close.Image).GetPixel(0, 0));
            Color hot = after("OnMouseEnter");
            Color down = after("OnMouseDown");
            Assert.Equal(normal, after("OnMouseLeave"));
            // Three distinct pixels prove the normal, hot and down images differ.
            Assert.Equal(3, new[] { normal, hot, down }.Distinct().Count());
            raise("OnClick");
            Assert.True(Ui.Run(() => form.IsDisposed));
        }
    }
}
