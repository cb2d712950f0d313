using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WIFI_SetTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachPanelShowsRightOfTheTreeAndScrollsToTheChosenLeaf()
        {
            GP5890wifiTool form = Ui.StartForm();
            TreeView tree = Ui.Get<TreeView>(form, "treeViewWiFi");
            Assert.Equal(new[] { "AP Mode", "STA Mode", "APSTA Mode" }, Ui.Run(() => tree.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray()));
            // The loop below selects Advanced settings nodes, so this press comes first.
            Ui.Press(tree, Ui.ShowAdvancedKeys);

            var panels = new[]
            {
                new { Mode = "AP Mode", Settings = "Normal settings", Panel = "apBaseSet" },
                new { Mode = "AP Mode", Settings = "Advanced settings", Panel = "apAdvancedSet" },
                new { Mode = "STA Mode", Settings = "Normal settings", Panel = "staBaseSet" },
                new { Mode = "STA Mode", Settings = "Advanced settings", Panel = "staAdvancedSet" },
                new { Mode = "APSTA Mode", Settings = "Normal settings", Panel = "apstaBaseSet" },
                new { Mode = "APSTA Mode", Settings = "Advanced settings", Panel = "apstaAdvancedSet" },
            };
            foreach (var p in panels)
            {
                UserControl panel = Ui.Get<UserControl>(form, p.Panel);
                Ui.Select(form, p.Mode, p.Settings);
                // Each panel sits directly on the form, not inside another container.
                Assert.Same(form, Ui.Run(() => panel.Parent));
                Assert.Equal(Ui.Run(() => tree.Right), Ui.Run(() => panel.Left));

                // Every leaf has its group, and choosing one brings that group to the top.
                string[] leaves = Ui.Run(() => tree.Nodes[p.Mode].Nodes[p.Settings].Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());
                // Visits the last two leaves and then the second one, so the scroll has to move
                // back up as well as down. Each group therefore needs at least two leaves.
                foreach (string leaf in leaves.Reverse().Take(2).Concat(new[] { leaves[1] }))
                {
                    Ui.Select(form, p.Mode, p.Settings, leaf);
                    Control group = Ui.Run(() => panel.Controls.Cast<Control>().Single(c => c.Text == leaf));
                    int maxScroll = Ui.Run(() => panel.DisplayRectangle.Height - panel.ClientSize.Height);
                    // AutoScrollPosition.Y is zero or negative, so subtracting it gives the
                    // group's offset in the content. A group near the bottom stops at maxScroll:
                    // offset 700 with 900 of content in a 300 client scrolls only 600.
                    Assert.Equal(Ui.Run(() => System.Math.Min(group.Top - panel.AutoScrollPosition.Y, maxScroll)), Ui.Run(() => -panel.AutoScrollPosition.Y));
                }
            }
            Ui.Close(form);
        }

        [Fact]
        public void AButtonDisabledBeforeItsWindowExistsShowsItsDisabledImage()
        {
            // The button is never shown, so it has no window handle when Enabled is set.
            UserButton button = Ui.Run(() => new UserButton());
            Ui.Run(() => button.Enabled = false);
            Assert.False(Ui.Run(() => button.btUserButton.Enabled));
            Assert.NotNull(Ui.Run(() => button.btUserButton.BackgroundImage));
        }
    }
}
