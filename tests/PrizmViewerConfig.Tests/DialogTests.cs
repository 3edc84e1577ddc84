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
            FormAnnotation dialog = new FormAnnotation(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<CheckBox>(dialog, "m_checkBoxEmbedded").Checked = true;
                Find<ListBox>(dialog, "m_AnnotationListBox").SelectedIndex = 3;
                Find<NumericUpDown>(dialog, "m_NumericUpDownLineWidth").Value = 5;
                Find<Button>(dialog, "m_buttonAcceptChanges").PerformClick();
            };
            Assert.True(dialog.showAnnotationDialog(ref cfg));
            Assert.Equal(new[] { "General Settings Import Embedded Annotations=true", "Line Line Width=5" },
                         FormMain.AnnIniKeyAndValuesArrayList.Cast<iniParam>().Select(p => p.prepareINIString()));

            dialog = new FormAnnotation(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<CheckBox>(dialog, "m_checkBoxWebServer").Checked = false;
                Find<Button>(dialog, "m_buttonCancel").PerformClick();
            };
            Assert.False(dialog.showAnnotationDialog(ref cfg));
            Assert.Equal("true", ((ParamAnnotate)cfg.Annotations[0]).CurAnnotatFromInternet);

            dialog = new FormAnnotation(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<Button>(dialog, "m_ButtonSVRSEttingsResetDeflts").PerformClick();
                Find<Button>(dialog, "m_buttonAcceptChanges").PerformClick();
            };
            dialog.showAnnotationDialog(ref cfg);
            Assert.Equal(new[] { "Line Line Width" }, FormMain.AnnIniKeyAndValuesArrayList.Cast<iniParam>().Select(p => p.Key));
            Assert.Equal("false", ((ParamAnnotate)cfg.Annotations[0]).CurAnnotateImportEmbedded);
        }

        [Fact]
        public void ImageChangesReachTheIniListAndDefaultsLeaveIt()
        {
            prizmConfig cfg = FormMain.loadConfig();
            FormMain.ImageCategoryINIObjList.Clear();
            FormImageSettings dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<RadioButton>(dialog, "m_radioButtonRot90").Checked = true;
                Find<Button>(dialog, "m_buttonIMSettingsOK").PerformClick();
            };
            Assert.True(dialog.showImageSettingsDialog(ref cfg));
            Assert.Equal(new[] { "Bitonal Rotation=90 Degrees" },
                         FormMain.ImageCategoryINIObjList.Cast<iniParam>().Select(p => p.prepareINIString()));

            dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<RadioButton>(dialog, "m_radioButtonRot180").Checked = true;
                Find<Button>(dialog, "m_buttonIMSeetingsCancel").PerformClick();
            };
            dialog.showImageSettingsDialog(ref cfg);
            Assert.Equal("90 Degrees", ((ParamImages)cfg.ImageSettings[0]).ImageRotation);

            dialog = new FormImageSettings(cfg);
            dialog.Shown += (s, e) =>
            {
                Find<Button>(dialog, "m_ButtonRestoreDefaults").PerformClick();
                Find<Button>(dialog, "m_buttonIMSettingsOK").PerformClick();
            };
            Assert.True(dialog.showImageSettingsDialog(ref cfg));
            Assert.Empty(FormMain.ImageCategoryINIObjList);
            Assert.Equal("0 Degrees", ((ParamImages)cfg.ImageSettings[0]).ImageRotation);
        }
    }
}
