/*
 * Drives FormAnnotation and FormImageSettings modally. Each block hooks the dialog's Shown event,
 * sets controls found by name through EditorTests.Find and clicks buttons. It then checks the show
 * method's bool, the static INI lists on FormMain and the prizmConfig passed by ref. The static
 * lists outlive each dialog and each test, so every test clears its list first. Each block starts
 * from the cfg and list left by the block before it, so the blocks must run in this order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PrizmViewerConfig.Tests.EditorTests;

namespace PrizmViewerConfig.Tests
{
    public class DialogTests
    {
        [Fact]
        public void AnnotationChangesReachTheIniListAndDefaultsLeaveIt()
        {
            prizmConfig cfg = FormMain.loadConfig();
            FormMain.AnnIniKeyAndValuesArrayList.Clear();
            ((ParamAnnotate)cfg.Annotations[2]).CurFillObjColor = "65535";
            // A key the dialog never created is seeded here; the first expected string shows it is
            // kept, at the head of the list, after OK.
            FormMain.AnnIniKeyAndValuesArrayList.Add(new iniParam("Highlight Fill Color", "#65535"));
            FormAnnotation dialog = new FormAnnotation(cfg);
            int mappings = 0;
            // The handler runs inside showAnnotationDialog's modal loop, so results are copied
            // into captured locals and asserted only after the dialog returns.
            dialog.Shown += (s, e) =>
            {
                Find<CheckBox>(dialog, "m_checkBoxEmbedded").Checked = true;
                Find<CheckBox>(dialog, "m_checkBoxClipboardCopy").Checked = true;
                Find<TextBox>(dialog, "m_TextBoxHostURLAdd").Text = " ";
                Find<TextBox>(dialog, "m_TextBoxServerPathToAdd").Text = "/blank";
                // The add is expected to open another modal window. This one-shot timer closes the
                // most recently opened form after 200 ms so PerformClick can return and the
                // handler can go on.
                Timer closeMessage = new Timer { Interval = 200, Enabled = true };
                closeMessage.Tick += (t, a) => { closeMessage.Stop(); Application.OpenForms.Cast<Form>().Last().Close(); };
                Find<Button>(dialog, "m_ButtonADDMappingToList").PerformClick();
                mappings = Find<ListBox>(dialog, "m_listBoxHostURLs").Items.Count;
                ListBox types = Find<ListBox>(dialog, "m_AnnotationListBox");
                // The width control is shared and reloaded on each selection. Setting 5 under
                // entry 3 and again under entry 4 yields the separate "Line" and "Arrow" keys
                // expected below.
                types.SelectedIndex = 3;
                Find<NumericUpDown>(dialog, "m_NumericUpDownLineWidth").Value = 5;
                types.SelectedIndex = 4;
                Find<NumericUpDown>(dialog, "m_NumericUpDownLineWidth").Value = 5;
                Find<Button>(dialog, "m_buttonAcceptChanges").PerformClick();
            };
            Assert.True(dialog.showAnnotationDialog(ref cfg));
            Assert.Equal(1, mappings);
            // The expected order is the seeded key, then the two General Settings keys, then one
            // key per type in the order the types were edited.
            Assert.Equal(new[] { "Highlight Fill Color=#65535", "General Settings Import Embedded Annotations=true",
                                 "General Settings Copy Annotations To Clipboard=true", "Line Line Width=5", "Arrow Line Width=5" },
                         FormMain.AnnIniKeyAndValuesArrayList.Cast<iniParam>().Select(p => p.prepareINIString()));

            // A Cancel after Restore Defaults keeps the earlier keys.
            dialog = new FormAnnotation(cfg);
            // Cancel makes showAnnotationDialog return false, and the web-server value "true" from
            // the earlier OK stays in Annotations[0].
            dialog.Shown += (s, e) =>
            {
                Find<CheckBox>(dialog, "m_checkBoxWebServer").Checked = false;
                Find<ListBox>(dialog, "m_AnnotationListBox").SelectedIndex = 4;
                Find<Button>(dialog, "m_buttonRestoreDefaults").PerformClick();
                Find<Button>(dialog, "m_buttonCancel").PerformClick();
            };
            Assert.False(dialog.showAnnotationDialog(ref cfg));
            Assert.Equal("true", ((ParamAnnotate)cfg.Annotations[0]).CurAnnotatFromInternet);

            bool stampFillShown = false;
            dialog = new FormAnnotation(cfg);
            dialog.Shown += (s, e) =>
            {
                // Resetting the server settings drops the General Settings keys. Restoring
                // defaults on entries 2 and 3 drops the Highlight and Line keys, so only the Arrow
                // key is left.
                Find<Button>(dialog, "m_ButtonSVRSEttingsResetDeflts").PerformClick();
                ListBox types = Find<ListBox>(dialog, "m_AnnotationListBox");
                types.SelectedIndex = 2;
                Find<Button>(dialog, "m_buttonRestoreDefaults").PerformClick();
                types.SelectedIndex = 3;
                Find<Button>(dialog, "m_buttonRestoreDefaults").PerformClick();
                types.SelectedIndex = 5;
                stampFillShown = Find<GroupBox>(dialog, "groupBoxFillColor").Visible;
                Find<Button>(dialog, "m_buttonAcceptChanges").PerformClick();
            };
            dialog.showAnnotationDialog(ref cfg);
            Assert.Equal(new[] { "Arrow Line Width" }, FormMain.AnnIniKeyAndValuesArrayList.Cast<iniParam>().Select(p => p.Key));
            Assert.Equal("false", ((ParamAnnotate)cfg.Annotations[0]).CurAnnotateImportEmbedded);
            // After the reset, cfg holds this server string and embedded import is "false".
            Assert.Equal("<http://localhost/annotations><annotations>", ((ParamAnnotate)cfg.Annotations[0]).CurAnnotationServers);
            Assert.True(stampFillShown);

            dialog = new FormAnnotation(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<ListBox>(dialog, "m_AnnotationListBox").SelectedIndex = 4;
                // Defaulting all categories empties the list, even though only Arrow is selected.
                Find<Button>(dialog, "m_buttonDefaultAllAnnCategories").PerformClick();
                Find<Button>(dialog, "m_buttonAcceptChanges").PerformClick();
            };
            dialog.showAnnotationDialog(ref cfg);
            Assert.Empty(FormMain.AnnIniKeyAndValuesArrayList);

            // A removed mapping stays removed, a wider Arrow width shows after Line, the second
            // stamp is taken, and a colour alone is taken from the font dialog.
            ((ParamAnnotate)cfg.Annotations[4]).LineMaxWidth = "20";
            ((ParamAnnotate)cfg.Annotations[4]).CurLineWidth = "15";
            int mappingsAfterRemove = 0;
            decimal arrowWidth = 0;
            string stamp = null;
            dialog = new FormAnnotation(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<TextBox>(dialog, "m_TextBoxHostURLAdd").Text = "http://other";
                Find<TextBox>(dialog, "m_TextBoxServerPathToAdd").Text = "other";
                Find<Button>(dialog, "m_ButtonADDMappingToList").PerformClick();
                // The removal comes straight after the add. The count is read only after switching
                // types, and it is expected to stay at 1.
                Find<Button>(dialog, "m_ButtonRemoveAnnMapping").PerformClick();
                ListBox types = Find<ListBox>(dialog, "m_AnnotationListBox");
                types.SelectedIndex = 3;
                types.SelectedIndex = 0;
                mappingsAfterRemove = Find<ListBox>(dialog, "m_listBoxHostURLs").Items.Count;
                types.SelectedIndex = 4;
                arrowWidth = Find<NumericUpDown>(dialog, "m_NumericUpDownLineWidth").Value;
                types.SelectedIndex = 5;
                // Picking stamp 1 writes "CONFIDENTIAL" into cfg.Annotations[5] while the dialog
                // is still open.
                Find<ComboBox>(dialog, "m_comboBoxUseThisPredefinedStamp").SelectedIndex = 1;
                stamp = ((ParamAnnotate)cfg.Annotations[5]).CurStampString;
                // Polls every 100 ms for the font dialog, which buttonFont opens modally. It picks
                // the last entry of the combo box whose runtime type is named ColorComboBox, then
                // clicks OK.
                Timer pickColour = new Timer { Interval = 100, Enabled = true };
                pickColour.Tick += (t, a) =>
                {
                    Form fontForm = Application.OpenForms.Cast<Form>().Last();
                    ComboBox colours = All(fontForm).OfType<ComboBox>().FirstOrDefault(c => c.GetType().Name == "ColorComboBox");
                    // Ticks that come before the font window exists find no such combo and leave
                    // the timer running for the next try.
                    if (colours == null)
                        return;
                    pickColour.Stop();
                    colours.SelectedIndex = colours.Items.Count - 1;
                    All(fontForm).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                Find<Button>(dialog, "buttonFont").PerformClick();
                Find<Button>(dialog, "m_buttonAcceptChanges").PerformClick();
            };
            dialog.showAnnotationDialog(ref cfg);
            Assert.Equal(1, mappingsAfterRemove);
            Assert.Equal(15, arrowWidth);
            Assert.Equal("CONFIDENTIAL", stamp);
            Assert.NotEqual("0", ((ParamAnnotate)cfg.Annotations[5]).CurFontColor);

            // Flattens the control tree depth-first; Prepend puts each control before its own
            // descendants.
            IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));
        }

        [Fact]
        public void ImageChangesReachTheIniListAndDefaultsLeaveIt()
        {
            prizmConfig cfg = FormMain.loadConfig();
            // The image list is static, like the annotation list, so it is cleared here.
            FormMain.ImageCategoryINIObjList.Clear();
            FormImageSettings dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) =>
            {
                // Rotation and smoothing are set while entry 0, Bitonal, is selected. The mirror
                // is set after switching to entry 1, Color, and each lands under its own
                // category's key.
                Find<RadioButton>(dialog, "m_radioButtonRot90").Checked = true;
                Find<CheckBox>(dialog, "m_checkBoxSmoothing").Checked = true;
                Find<ListBox>(dialog, "m_ImageSettingsListBox").SelectedIndex = 1;
                Find<CheckBox>(dialog, "m_checkBoxMirrorHoriz").Checked = true;
                Find<TextBox>(dialog, "m_TextBoxBrightness").Text = "150";
                Find<TextBox>(dialog, "m_TextBoxContrast").Text = "150";
                Find<Button>(dialog, "m_buttonIMSettingsOK").PerformClick();
            };
            Assert.True(dialog.showImageSettingsDialog(ref cfg));
            Assert.Equal(new[] { "Bitonal Rotation=90 Degrees", "Bitonal Smooth=true", "Color Mirror Horizontal=true" },
                         FormMain.ImageCategoryINIObjList.Cast<iniParam>().Select(p => p.prepareINIString()));
            // The typed values of 150 are not expected to reach cfg; brightness and contrast of
            // entry 1 stay 0.
            Assert.Equal(new[] { 0, 0 }, new[] { ((ParamImages)cfg.ImageSettings[1]).Brightness, ((ParamImages)cfg.ImageSettings[1]).Contrast });

            // A Cancel after Restore defaults keeps the earlier keys on the next OK.
            dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<RadioButton>(dialog, "m_radioButtonRot180").Checked = true;
                Find<ListBox>(dialog, "m_ImageSettingsListBox").SelectedIndex = 1;
                Find<Button>(dialog, "m_ButtonRestoreDefaults").PerformClick();
                // Restore defaults followed by Cancel leaves the rotation at "90 Degrees". A later
                // OK with no edits still yields the three earlier keys.
                Find<Button>(dialog, "m_buttonIMSeetingsCancel").PerformClick();
            };
            dialog.showImageSettingsDialog(ref cfg);
            Assert.Equal("90 Degrees", ((ParamImages)cfg.ImageSettings[0]).ImageRotation);
            dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) => Find<Button>(dialog, "m_buttonIMSettingsOK").PerformClick();
            dialog.showImageSettingsDialog(ref cfg);
            Assert.Equal(3, FormMain.ImageCategoryINIObjList.Count);

            dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) =>
            {
                // Restoring defaults on the initially selected Bitonal entry drops its two keys
                // and resets rotation and smoothing, while the Color key survives.
                Find<Button>(dialog, "m_ButtonRestoreDefaults").PerformClick();
                Find<Button>(dialog, "m_buttonIMSettingsOK").PerformClick();
            };
            Assert.True(dialog.showImageSettingsDialog(ref cfg));
            Assert.Equal(new[] { "Color Mirror Horizontal" }, FormMain.ImageCategoryINIObjList.Cast<iniParam>().Select(p => p.Key));
            Assert.Equal(new[] { "0 Degrees", "false" }, new[] { ((ParamImages)cfg.ImageSettings[0]).ImageRotation, ((ParamImages)cfg.ImageSettings[0]).ImageSmooth });
        }
    }
}
