/*
 * Exercises prizmconfigini on a temp file: sections stay separate, reads fall back to the given
 * default, and key names match without regard to case. The two-argument write with null deletes a
 * key from "Preferences", and a missing section lists no keys.
 */
using System.IO;
using Xunit;

namespace PrizmViewerConfig.Tests
{
    public class SettingsFileTests
    {
        [Fact]
        public void KeysAreWrittenReadListedAndDeleted()
        {
            string path = Path.GetTempFileName();
            prizmconfigini ini = new prizmconfigini(path);
            ini.prizmcfgWriteIniValue("Preferences", "Zoom", "#5");
            ini.prizmcfgWriteIniValue("Other", "Zoom", "x");
            ini.prizmcfgWriteIniValue("Preferences", "Name", "a b");
            // "zoom" replaces "Zoom" in place. Reads with either case get "#6", and the listing
            // shows the new spelling in the old position.
            ini.prizmcfgWriteIniValue("Preferences", "zoom", "#6");
            Assert.Equal("#6", ini.prizmcfgReadIniValue("Preferences", "Zoom", ""));
            Assert.Equal("x", ini.prizmcfgReadIniValue("Other", "Zoom", ""));
            Assert.Equal("none", ini.prizmcfgReadIniValue("Preferences", "Missing", "none"));
            Assert.Equal(new[] { "zoom", "Name" }, ini.GetKeys(path, "Preferences"));
            ini.prizmcfgWriteIniValue("ZOOM", null);
            Assert.Equal(new[] { "Name" }, ini.GetKeys(path, "Preferences"));
            Assert.Empty(ini.GetKeys(path, "Empty"));
        }
    }
}
