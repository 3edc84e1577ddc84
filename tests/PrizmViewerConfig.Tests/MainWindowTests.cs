/*
 * Tests FormMain end to end against its private cfg field, which ConfigOf reads through
 * reflection. They check the start-up tree, a round trip through an INI file that only keeps
 * non-default keys, File > New, and the COLORREF text parsing. Settings are written with the
 * two-argument prizmcfgWriteIniValue, which writes to the "Preferences" section. The file is then
 * opened, checked in cfg and on screen, saved to a second file and compared key by key.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrizmViewerConfig.Tests
{
    public class MainWindowTests
    {
        internal static prizmConfig ConfigOf(FormMain form)
        {
            // cfg is replaced by New, so callers read it again rather than keeping an old
            // reference.
            return (prizmConfig)typeof(FormMain).GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartShowsTheSettingsOfTheXml()
        {
            using (FormMain form = new FormMain())
            {
                // The first root node is a groupContainer whose children list the parameters in
                // cfg order. Roots 1 and 2 are the Annotations and Image Settings categories.
                TreeView tree = form.Controls.OfType<TreeView>().Single();
                prizmConfig cfg = ConfigOf(form);
                Assert.IsType<groupContainer>(tree.Nodes[0]);
                Assert.Equal(cfg.Parameters.Cast<Param>().Select(p => p.ParamName),
                             tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Annotations", "Image Settings" }, new[] { tree.Nodes[1].Text, tree.Nodes[2].Text });
                Assert.Contains("Bitonal Rotation", FormMain.ImageCategoryINIKeysList.Cast<string>());
            }
        }

        [Fact]
        public void OpenSaveAndNewKeepOnlyWhatDiffersFromTheDefaults()
        {
            string path = Path.GetTempFileName(), saved = Path.GetTempFileName();
            prizmconfigini ini = new prizmconfigini(path);
            Dictionary<string, string> changed = new Dictionary<string, string>
            {
                { "Maximum Zoom Percent", "#1000" },
                { "Cache Maximum Cached Bytes", "#268435456" },
                { "Bitonal Rotation", "90 Degrees" },
                { "Color Brightness", "#-20" },
                { "Rectangle Fill Color", "#16711680" },
                { "Arrow Arrowhead", "false" },
                { "Stamp Font Charset", "0" },
            };
            foreach (KeyValuePair<string, string> kv in changed)
                ini.prizmcfgWriteIniValue(kv.Key, kv.Value);
            // This key is left out of the expected saved keys. Saving is therefore expected to
            // drop it because it equals its default.
            ini.prizmcfgWriteIniValue("Thumbnail Count", "#10");

            using (FormMain form = new FormMain())
            {
                form.openSettings(path);
                prizmConfig cfg = ConfigOf(form);
                Assert.Equal("#1000", ((Param)cfg.Parameters[0]).CurrentParamSetting);
                form.Show();
                TreeView tree = form.Controls.OfType<TreeView>().Single();
                // Selecting parameter 4, the cache size, shows 268435456 bytes as 256 MB in a
                // label.
                tree.SelectedNode = tree.Nodes[0].Nodes[4];
                Assert.Contains(form.Controls.OfType<Label>(), l => l.Text == "Current value: 256 MB");
                Assert.Equal("90 Degrees", ((ParamImages)cfg.ImageSettings[0]).ImageRotation);
                Assert.Equal(-20, ((ParamImages)cfg.ImageSettings[1]).Brightness);
                Assert.Equal("16711680", ((ParamAnnotate)cfg.Annotations[1]).CurFillObjColor);
                Assert.Equal("false", ((ParamAnnotate)cfg.Annotations[4]).CurLineArrowhead);
                // The stored charset text "0" maps to ANSI_CHARSET.
                Assert.Equal(FontCharSet.ANSI_CHARSET, ((ParamAnnotate)cfg.Annotations[5]).CurFontCharSetParamValue);

                form.saveSettings(saved);
                prizmconfigini output = new prizmconfigini(saved);
                Assert.Equal(changed.Keys.OrderBy(k => k), output.GetKeys(saved, "Preferences").OrderBy(k => k));
                foreach (KeyValuePair<string, string> kv in changed)
                    Assert.Equal(kv.Value, output.prizmcfgReadIniValue("Preferences", kv.Key, ""));

                ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                // New restores parameter 0 to "800" and empties both static INI lists.
                file.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "&New").PerformClick();
                cfg = ConfigOf(form);
                Assert.Equal("800", ((Param)cfg.Parameters[0]).CurrentParamSetting);
                Assert.Empty(FormMain.AnnIniKeyAndValuesArrayList);
                Assert.Empty(FormMain.ImageCategoryINIObjList);
            }
        }

        [Fact]
        public void ColoursAreReadFromTheirCOLORREFText()
        {
            System.Drawing.Color color = System.Drawing.Color.Black;
            Assert.True(FormMain.getColorValuefromString(FormMain.MakeCOLORREF(10, 20, 30).ToString(), ref color));
            Assert.Equal(new byte[] { 10, 20, 30 }, new[] { color.R, color.G, color.B });
            // A parse that fails returns false and leaves the colour untouched, so R is still 10.
            Assert.False(FormMain.getColorValuefromString("red", ref color));
            Assert.Equal(10, color.R);
        }
    }
}
