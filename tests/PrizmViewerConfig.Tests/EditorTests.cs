/*
 * Holds the Find helper that the other test classes import, plus tests for the number dialog, the
 * menu/toolbar list dialog and NumericTextBox. The cache test edits a byte-valued setting in
 * megabytes, and then confirms that Cancel keeps the stored value. The menu test checks which
 * items are offered and how the chosen one is appended.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrizmViewerConfig.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Searches all nested children and returns the first match. A missing name throws an
        /// IndexOutOfRangeException from the indexer, and a control of the wrong type fails the
        /// cast.
        /// </summary>
        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void CacheSizeIsEditedInMegabytesAndSavedInBytes()
        {
            prizmConfig cfg = FormMain.loadConfig();
            int index = cfg.Parameters.Cast<Param>().ToList().FindIndex(p => p.ParamName == "Cache Maximum Cached Bytes");
            Param cache = (Param)cfg.Parameters[index];
            // A value of 209715200 bytes is expected to show as 200. The 300 entered is written
            // back by iniValue as "#314572800", which is 300 × 1048576.
            cache.CurrentParamSetting = "#209715200";
            decimal shown = 0;

            FormNumberInput dialog = new FormNumberInput(index, ref cfg);
            dialog.Shown += (s, e) =>
            {
                NumericUpDown number = Find<NumericUpDown>(dialog, "m_numericUpDown1");
                shown = number.Value;
                number.Value = 300;
                Find<Button>(dialog, "buttonOK").PerformClick();
            };
            Assert.True(dialog.showNumericDialog());
            Assert.Equal(200, shown);
            Assert.Equal("#314572800", FormMain.iniValue(cache, cache.CurrentParamSetting));

            dialog = new FormNumberInput(index, ref cfg);
            dialog.Shown += (s, e) =>
            {
                Find<NumericUpDown>(dialog, "m_numericUpDown1").Value = 400;
                Find<Button>(dialog, "buttonCancel").PerformClick();
            };
            Assert.False(dialog.showNumericDialog());
            // After OK the setting holds the megabyte text "300"; iniValue forms the byte value
            // only when writing. Cancel leaves it, so the 400 is dropped.
            Assert.Equal("300", cache.CurrentParamSetting);
        }

        [Fact]
        public void MenuListAddsAnItemToTheCurrentSetting()
        {
            // The constructor gets every item and the show call gets the current setting. Only
            // items not yet used, here "Edit", are offered on the left, and the chosen one is
            // appended with " , ".
            FormMenusToolbars dialog = new FormMenusToolbars("File,Edit,View");
            string[] available = null;
            dialog.Shown += (s, e) =>
            {
                ListBox left = Find<ListBox>(dialog, "MenuTools_LHSlistBox");
                available = left.Items.Cast<string>().ToArray();
                left.SelectedIndex = 0;
                Find<Button>(dialog, "buttonAdd").PerformClick();
                Find<Button>(dialog, "m_MenuToolBtn_OK").PerformClick();
            };
            Assert.Equal("File , View , Edit", dialog.showMmenuToolbarDialog("File , View", true));
            Assert.Equal(new[] { "Edit" }, available);
        }

        [Fact]
        public void InPlaceNumberTakesCopyAndIsClampedToItsLimits()
        {
            NumericTextBox box = new NumericTextBox();
            // '\x03' is the Ctrl+C character. OnKeyPress is protected, so it is invoked through
            // reflection. A timer closes any window the call opens, and Handled staying false
            // means the copy key is let through.
            KeyPressEventArgs copy = new KeyPressEventArgs('\x03');
            Timer closeMessage = new Timer { Interval = 200, Enabled = true };
            closeMessage.Tick += (t, a) => { closeMessage.Stop(); Application.OpenForms.Cast<Form>().Last().Close(); };
            typeof(NumericTextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { copy });
            closeMessage.Stop();
            Assert.False(copy.Handled);

            // With limits on, out-of-range text is clamped: 99 reads as 50 and -3 reads as 1.
            box.MaxMinInteger = true;
            box.MinIntvalue = 1;
            box.MaxIntvalue = 50;
            box.Text = "99";
            Assert.Equal(50, box.IntValue);
            box.Text = "-3";
            Assert.Equal(1, box.IntValue);
        }
    }
}
