/*
 * Shows a modal dialog that edits per-image-type settings held as ParamImages entries in
 * prizmConfig.ImageSettings, and turns the edits into changes of FormMain.ImageCategoryINIObjList.
 * showImageSettingsDialog puts the config in prizmconfigObject[0] and snapshots every entry into
 * its In* fields. Control handlers then write into the entry at the list box's selected index and
 * set that field's flag to 2, while Restore defaults loads *Deflt values with flag 1. On OK,
 * flag-1 keys leave the list and flag-2 keys that differ from the snapshot are added or updated;
 * otherwise values return from the snapshots. Static helpers build and parse "Type Setting" key
 * names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    /// <summary>
    /// Summary description for FormImageSettings.
    /// </summary>
    public class FormImageSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the controls but binds no data, so the list box stays empty until
        /// showImageSettingsDialog binds it. In this class it is also the only place that assigns
        /// bRewriteINIFile.
        /// </summary>
        public FormImageSettings()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // bRewriteINIFile is static, so this one value is shared by every instance. While it
            // is set, showImageSettingsDialog returns true on both the OK and the Cancel path.
            bRewriteINIFile = false;
        }

        /// <summary>
        /// Binds the list box to the given config's ImageSettings but leaves prizmconfigObject
        /// empty. Any selection event raised by this binding therefore meets the early return in
        /// m_ImageSettingsListBox_SelectedIndexChanged. Unlike the parameterless constructor, it
        /// leaves the static bRewriteINIFile as it was.
        /// </summary>
        public FormImageSettings(prizmConfig prizmcfg)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // The ParamImages entries become the rows in ImageSettings order. A row's index is
            // therefore the entry's index, which every handler relies on when it indexes
            // ImageSettings with SelectedIndex. ParamImageTypeName supplies both the row text and
            // the value.
            m_prizmConfigIMSettingsBindingSource.DataSource = prizmcfg.ImageSettings;
            m_ImageSettingsListBox.DisplayMember = "ParamImageTypeName";
            m_ImageSettingsListBox.ValueMember = "ParamImageTypeName";
        }

        /// <summary>
        /// Runs a whole edit session for prizmcfg. It returns true when either OK pass touched the
        /// INI key list or when bRewriteINIFile is set. The ref parameter is never reassigned; the
        /// handlers reach the entries through prizmconfigObject[0]. ImageSettings needs at least
        /// two entries, because the selection is driven to row 1 before the dialog opens.
        /// </summary>
        public bool showImageSettingsDialog(ref prizmConfig prizmcfg)
        {
            ParamImages pi;
            bool bretVal = false;
            for (int i = 0; i < prizmcfg.ImageSettings.Count; i++)
            {
                ArrayListImSettings.Add((ParamImages)prizmcfg.ImageSettings[i]);
            }
            // From here until the Clear calls below, every instance method and handler reads the
            // config as prizmconfigObject[0].
            prizmconfigObject.Add(prizmcfg);

            // Indexes entry 0 directly, so an empty ImageSettings throws here before any control
            // is touched.
            pi = (ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[0];

            // Binds the rows to this config, which the parameterless constructor left unbound.
            // DisplayMember and ValueMember name the ParamImages property used for the row text.
            m_prizmConfigIMSettingsBindingSource.DataSource = prizmcfg.ImageSettings;
            m_ImageSettingsListBox.DisplayMember = "ParamImageTypeName";
            m_ImageSettingsListBox.ValueMember = "ParamImageTypeName";

            // Moving to row 1 and then back to row 0 makes the list raise SelectedIndexChanged for
            // row 0 even when binding had already selected it, so the controls end up filled for
            // the first entry. Setting 1 throws ArgumentOutOfRangeException when the list has
            // fewer than two rows.
            m_ImageSettingsListBox.SelectedIndex = 1;
            // Filling rows 1 and then 0 can run control handlers against those two entries. The
            // handlers write canonical texts and set flags to 2; for example, a stored "full
            // width" zoom becomes "Full Width" once its radio button is checked.
            m_ImageSettingsListBox.SelectedIndex = 0;

            // The snapshot is taken after the controls were filled. Values written while filling
            // rows 1 and 0 therefore count as the starting point and are not reported as changes
            // on OK. The index argument is ignored because true selects every entry.
            setInputSettingsValuesToCur(true, 0);

            // Blocks until the form closes. The OK handler sets DialogResult.OK. Any other close
            // passes through the Cancel handler, directly or from FormClosing, which restores the
            // snapshots before ShowDialog returns.
            if (this.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Both passes are called and stored before the results are combined, so
                // short-circuit evaluation cannot skip either one. Key removal for flag-1 fields
                // runs first. A field holds a single flag value, so the two passes never act on
                // the same field.
                bool retval2 = updateIniObjListToDefaultsForImageObject(true, 0);
                bool retval1 = updateIniObjListForImageObject(true, 0);
                // Drops the reference to the config. The instance methods above need another
                // showImageSettingsDialog call before they can run again.
                prizmconfigObject.Clear();
                // True when either pass attempted a change to the key list, or when
                // bRewriteINIFile is set.
                if (retval2 || retval1 || bRewriteINIFile)
                    return true;
                else
                    return false;
            }
            else
            {
                // On this path the Cancel handler or FormClosing has already restored the values
                // and cleared the flags, so only bRewriteINIFile decides the result; bretVal stays
                // false.
                prizmconfigObject.Clear();
                if (bRewriteINIFile)
                    return true;
                return bretVal;
            }
        }

        /// <summary>
        /// Empty. The controls are filled by showImageSettingsDialog before ShowDialog raises Load,
        /// so nothing is left to do here.
        /// </summary>
        private void FormImageSettings_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created in InitializeComponent, so disposing the
            // container releases it. Only managed disposal happens when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_buttonIMSeetingsCancel = new System.Windows.Forms.Button();
            this.m_buttonIMSettingsOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ImageSettingsListBox = new System.Windows.Forms.ListBox();
            this.m_prizmConfigIMSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxPDFPswd = new System.Windows.Forms.GroupBox();
            this.m_textBoxPDFPassword = new System.Windows.Forms.TextBox();
            this.m_ButtonRestoreDefaults = new System.Windows.Forms.Button();
            this.groupBoxScaling = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.m_numericUpDownScalingRatio = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.m_numericUpDownScalingFactor = new System.Windows.Forms.NumericUpDown();
            this.groupBoxScalingMethod = new System.Windows.Forms.GroupBox();
            this.m_radioButtonRatioMethod = new System.Windows.Forms.RadioButton();
            this.m_radioButtonRatioLocation = new System.Windows.Forms.RadioButton();
            this.m_radioButtonFactorMethod = new System.Windows.Forms.RadioButton();
            this.m_radioButtonFactorLocationMethod = new System.Windows.Forms.RadioButton();
            this.m_radioButtonRectMethod = new System.Windows.Forms.RadioButton();
            this.m_radioButtonZOOMtoFITmethod = new System.Windows.Forms.RadioButton();
            this.groupBoxContrast = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.m_TextBoxContrast = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.m_TrackBarContrast = new System.Windows.Forms.TrackBar();
            this.groupBoxBrightness = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.m_TextBoxBrightness = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.m_TrackBarBrightness = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.m_numericUpDownRectHeight = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_numericUpDownRectY = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.m_numericUpDownRectWidth = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.m_numericUpDownRectX = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_numericUpDownLocationY = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.m_numericUpDownLocationX = new System.Windows.Forms.NumericUpDown();
            this.groupBoxIMEnhancement = new System.Windows.Forms.GroupBox();
            this.m_checkBoxEnhancedJpegDecoding = new System.Windows.Forms.CheckBox();
            this.m_checkBoxSmoothing = new System.Windows.Forms.CheckBox();
            this.m_checkBoxPreserveLines = new System.Windows.Forms.CheckBox();
            this.m_checkBoxInvert = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_checkBoxMirrorHoriz = new System.Windows.Forms.CheckBox();
            this.m_checkBoxMirrorVert = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_radioButtonRot270 = new System.Windows.Forms.RadioButton();
            this.m_radioButtonRot180 = new System.Windows.Forms.RadioButton();
            this.m_radioButtonRot90 = new System.Windows.Forms.RadioButton();
            this.m_radioButtonRotNone = new System.Windows.Forms.RadioButton();
            this.m_groupBoxInitialDisplay = new System.Windows.Forms.GroupBox();
            this.m_radioButtonIMGOneToOne = new System.Windows.Forms.RadioButton();
            this.m_radioButtonFullheight = new System.Windows.Forms.RadioButton();
            this.m_radioButtonImgFullWidth = new System.Windows.Forms.RadioButton();
            this.m_radioButtonFullImg = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_prizmConfigIMSettingsBindingSource)).BeginInit();
            this.groupBoxPDFPswd.SuspendLayout();
            this.groupBoxScaling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownScalingRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownScalingFactor)).BeginInit();
            this.groupBoxScalingMethod.SuspendLayout();
            this.groupBoxContrast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackBarContrast)).BeginInit();
            this.groupBoxBrightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackBarBrightness)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectX)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownLocationY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownLocationX)).BeginInit();
            this.groupBoxIMEnhancement.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.m_groupBoxInitialDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel1.Controls.Add(this.m_buttonIMSeetingsCancel);
            this.splitContainer1.Panel1.Controls.Add(this.m_buttonIMSettingsOK);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.m_ImageSettingsListBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxPDFPswd);
            this.splitContainer1.Panel2.Controls.Add(this.m_ButtonRestoreDefaults);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxScaling);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxContrast);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxBrightness);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxIMEnhancement);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.m_groupBoxInitialDisplay);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.splitContainer1.Size = new System.Drawing.Size(1097, 810);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.TabIndex = 0;
            // 
            // m_buttonIMSeetingsCancel
            // 
            this.m_buttonIMSeetingsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttonIMSeetingsCancel.Location = new System.Drawing.Point(117, 631);
            this.m_buttonIMSeetingsCancel.Name = "m_buttonIMSeetingsCancel";
            this.m_buttonIMSeetingsCancel.Size = new System.Drawing.Size(75, 23);
            this.m_buttonIMSeetingsCancel.TabIndex = 3;
            this.m_buttonIMSeetingsCancel.Text = "Cancel";
            this.m_buttonIMSeetingsCancel.UseVisualStyleBackColor = true;
            this.m_buttonIMSeetingsCancel.Click += new System.EventHandler(this.m_buttonIMSeetingsCancel_Click);
            // 
            // m_buttonIMSettingsOK
            // 
            this.m_buttonIMSettingsOK.Location = new System.Drawing.Point(24, 631);
            this.m_buttonIMSettingsOK.Name = "m_buttonIMSettingsOK";
            this.m_buttonIMSettingsOK.Size = new System.Drawing.Size(75, 23);
            this.m_buttonIMSettingsOK.TabIndex = 2;
            this.m_buttonIMSettingsOK.Text = "OK";
            this.m_buttonIMSettingsOK.UseVisualStyleBackColor = true;
            this.m_buttonIMSettingsOK.Click += new System.EventHandler(this.m_buttonIMSettingsOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(43, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Image Types";
            // 
            // m_ImageSettingsListBox
            // 
            this.m_ImageSettingsListBox.DataSource = this.m_prizmConfigIMSettingsBindingSource;
            this.m_ImageSettingsListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.m_ImageSettingsListBox.FormattingEnabled = true;
            this.m_ImageSettingsListBox.ItemHeight = 16;
            this.m_ImageSettingsListBox.Location = new System.Drawing.Point(12, 93);
            this.m_ImageSettingsListBox.Name = "m_ImageSettingsListBox";
            this.m_ImageSettingsListBox.Size = new System.Drawing.Size(209, 164);
            this.m_ImageSettingsListBox.TabIndex = 0;
            this.m_ImageSettingsListBox.SelectedIndexChanged += new System.EventHandler(this.m_ImageSettingsListBox_SelectedIndexChanged);
            // 
            // m_prizmConfigIMSettingsBindingSource
            // 
            this.m_prizmConfigIMSettingsBindingSource.DataSource = typeof(PrizmViewerConfig.prizmConfig);
            // 
            // groupBoxPDFPswd
            // 
            this.groupBoxPDFPswd.Controls.Add(this.m_textBoxPDFPassword);
            this.groupBoxPDFPswd.Location = new System.Drawing.Point(46, 527);
            this.groupBoxPDFPswd.Name = "groupBoxPDFPswd";
            this.groupBoxPDFPswd.Size = new System.Drawing.Size(470, 48);
            this.groupBoxPDFPswd.TabIndex = 14;
            this.groupBoxPDFPswd.TabStop = false;
            this.groupBoxPDFPswd.Text = "PDF Password";
            // 
            // m_textBoxPDFPassword
            // 
            this.m_textBoxPDFPassword.Location = new System.Drawing.Point(96, 20);
            this.m_textBoxPDFPassword.Name = "m_textBoxPDFPassword";
            this.m_textBoxPDFPassword.Size = new System.Drawing.Size(367, 22);
            this.m_textBoxPDFPassword.TabIndex = 0;
            this.m_textBoxPDFPassword.TextChanged += new System.EventHandler(this.m_textBoxPDFPassword_TextChanged);
            // 
            // m_ButtonRestoreDefaults
            // 
            this.m_ButtonRestoreDefaults.Location = new System.Drawing.Point(377, 751);
            this.m_ButtonRestoreDefaults.Name = "m_ButtonRestoreDefaults";
            this.m_ButtonRestoreDefaults.Size = new System.Drawing.Size(155, 23);
            this.m_ButtonRestoreDefaults.TabIndex = 13;
            this.m_ButtonRestoreDefaults.Text = "Restore defaults";
            this.m_ButtonRestoreDefaults.UseVisualStyleBackColor = true;
            this.m_ButtonRestoreDefaults.Click += new System.EventHandler(this.m_ButtonRestoreDefaults_Click);
            // 
            // groupBoxScaling
            // 
            this.groupBoxScaling.Controls.Add(this.label9);
            this.groupBoxScaling.Controls.Add(this.m_numericUpDownScalingRatio);
            this.groupBoxScaling.Controls.Add(this.label8);
            this.groupBoxScaling.Controls.Add(this.m_numericUpDownScalingFactor);
            this.groupBoxScaling.Controls.Add(this.groupBoxScalingMethod);
            this.groupBoxScaling.Location = new System.Drawing.Point(41, 195);
            this.groupBoxScaling.Name = "groupBoxScaling";
            this.groupBoxScaling.Size = new System.Drawing.Size(788, 187);
            this.groupBoxScaling.TabIndex = 12;
            this.groupBoxScaling.TabStop = false;
            this.groupBoxScaling.Text = "Scaling";
            this.groupBoxScaling.Enter += new System.EventHandler(this.groupBoxScaling_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(374, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 4;
            this.label9.Text = "Scaling Ratio";
            // 
            // m_numericUpDownScalingRatio
            // 
            this.m_numericUpDownScalingRatio.DecimalPlaces = 3;
            this.m_numericUpDownScalingRatio.Location = new System.Drawing.Point(476, 81);
            this.m_numericUpDownScalingRatio.Name = "m_numericUpDownScalingRatio";
            this.m_numericUpDownScalingRatio.Size = new System.Drawing.Size(120, 22);
            this.m_numericUpDownScalingRatio.TabIndex = 3;
            this.m_numericUpDownScalingRatio.ValueChanged += new System.EventHandler(this.m_numericUpDownScalingRatio_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(374, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Scaling Factor";
            // 
            // m_numericUpDownScalingFactor
            // 
            this.m_numericUpDownScalingFactor.DecimalPlaces = 3;
            this.m_numericUpDownScalingFactor.Location = new System.Drawing.Point(476, 40);
            this.m_numericUpDownScalingFactor.Name = "m_numericUpDownScalingFactor";
            this.m_numericUpDownScalingFactor.Size = new System.Drawing.Size(120, 22);
            this.m_numericUpDownScalingFactor.TabIndex = 1;
            this.m_numericUpDownScalingFactor.ValueChanged += new System.EventHandler(this.m_numericUpDownScalingFactor_ValueChanged);
            // 
            // groupBoxScalingMethod
            // 
            this.groupBoxScalingMethod.Controls.Add(this.m_radioButtonRatioMethod);
            this.groupBoxScalingMethod.Controls.Add(this.m_radioButtonRatioLocation);
            this.groupBoxScalingMethod.Controls.Add(this.m_radioButtonFactorMethod);
            this.groupBoxScalingMethod.Controls.Add(this.m_radioButtonFactorLocationMethod);
            this.groupBoxScalingMethod.Controls.Add(this.m_radioButtonRectMethod);
            this.groupBoxScalingMethod.Controls.Add(this.m_radioButtonZOOMtoFITmethod);
            this.groupBoxScalingMethod.Location = new System.Drawing.Point(55, 21);
            this.groupBoxScalingMethod.Name = "groupBoxScalingMethod";
            this.groupBoxScalingMethod.Size = new System.Drawing.Size(256, 143);
            this.groupBoxScalingMethod.TabIndex = 0;
            this.groupBoxScalingMethod.TabStop = false;
            this.groupBoxScalingMethod.Text = "Scaling Method";
            // 
            // m_radioButtonRatioMethod
            // 
            this.m_radioButtonRatioMethod.AutoSize = true;
            this.m_radioButtonRatioMethod.Location = new System.Drawing.Point(156, 99);
            this.m_radioButtonRatioMethod.Name = "m_radioButtonRatioMethod";
            this.m_radioButtonRatioMethod.Size = new System.Drawing.Size(88, 20);
            this.m_radioButtonRatioMethod.TabIndex = 6;
            this.m_radioButtonRatioMethod.TabStop = true;
            this.m_radioButtonRatioMethod.Text = "Ratio Only";
            this.m_radioButtonRatioMethod.UseVisualStyleBackColor = true;
            this.m_radioButtonRatioMethod.CheckedChanged += new System.EventHandler(this.m_radioButtonRatioMethod_CheckedChanged);
            // 
            // m_radioButtonRatioLocation
            // 
            this.m_radioButtonRatioLocation.AutoSize = true;
            this.m_radioButtonRatioLocation.Location = new System.Drawing.Point(14, 99);
            this.m_radioButtonRatioLocation.Name = "m_radioButtonRatioLocation";
            this.m_radioButtonRatioLocation.Size = new System.Drawing.Size(124, 20);
            this.m_radioButtonRatioLocation.TabIndex = 5;
            this.m_radioButtonRatioLocation.TabStop = true;
            this.m_radioButtonRatioLocation.Text = "Ratio && Location";
            this.m_radioButtonRatioLocation.UseVisualStyleBackColor = true;
            this.m_radioButtonRatioLocation.CheckedChanged += new System.EventHandler(this.m_radioButtonRatioLocation_CheckedChanged);
            // 
            // m_radioButtonFactorMethod
            // 
            this.m_radioButtonFactorMethod.AutoSize = true;
            this.m_radioButtonFactorMethod.Location = new System.Drawing.Point(156, 73);
            this.m_radioButtonFactorMethod.Name = "m_radioButtonFactorMethod";
            this.m_radioButtonFactorMethod.Size = new System.Drawing.Size(94, 20);
            this.m_radioButtonFactorMethod.TabIndex = 3;
            this.m_radioButtonFactorMethod.TabStop = true;
            this.m_radioButtonFactorMethod.Text = "Factor Only";
            this.m_radioButtonFactorMethod.UseVisualStyleBackColor = true;
            this.m_radioButtonFactorMethod.CheckedChanged += new System.EventHandler(this.m_radioButtonFactorMethod_CheckedChanged);
            // 
            // m_radioButtonFactorLocationMethod
            // 
            this.m_radioButtonFactorLocationMethod.AutoSize = true;
            this.m_radioButtonFactorLocationMethod.Location = new System.Drawing.Point(14, 73);
            this.m_radioButtonFactorLocationMethod.Name = "m_radioButtonFactorLocationMethod";
            this.m_radioButtonFactorLocationMethod.Size = new System.Drawing.Size(130, 20);
            this.m_radioButtonFactorLocationMethod.TabIndex = 2;
            this.m_radioButtonFactorLocationMethod.TabStop = true;
            this.m_radioButtonFactorLocationMethod.Text = "Factor && Location";
            this.m_radioButtonFactorLocationMethod.UseVisualStyleBackColor = true;
            this.m_radioButtonFactorLocationMethod.CheckedChanged += new System.EventHandler(this.m_radioButtonFactorLocationMethod_CheckedChanged);
            // 
            // m_radioButtonRectMethod
            // 
            this.m_radioButtonRectMethod.AutoSize = true;
            this.m_radioButtonRectMethod.Location = new System.Drawing.Point(14, 47);
            this.m_radioButtonRectMethod.Name = "m_radioButtonRectMethod";
            this.m_radioButtonRectMethod.Size = new System.Drawing.Size(88, 20);
            this.m_radioButtonRectMethod.TabIndex = 1;
            this.m_radioButtonRectMethod.TabStop = true;
            this.m_radioButtonRectMethod.Text = "Rectangle";
            this.m_radioButtonRectMethod.UseVisualStyleBackColor = true;
            this.m_radioButtonRectMethod.CheckedChanged += new System.EventHandler(this.m_radioButtonRectMethod_CheckedChanged);
            // 
            // m_radioButtonZOOMtoFITmethod
            // 
            this.m_radioButtonZOOMtoFITmethod.AutoSize = true;
            this.m_radioButtonZOOMtoFITmethod.Location = new System.Drawing.Point(15, 21);
            this.m_radioButtonZOOMtoFITmethod.Name = "m_radioButtonZOOMtoFITmethod";
            this.m_radioButtonZOOMtoFITmethod.Size = new System.Drawing.Size(87, 20);
            this.m_radioButtonZOOMtoFITmethod.TabIndex = 0;
            this.m_radioButtonZOOMtoFITmethod.TabStop = true;
            this.m_radioButtonZOOMtoFITmethod.Text = "Zoom to fit";
            this.m_radioButtonZOOMtoFITmethod.UseVisualStyleBackColor = true;
            this.m_radioButtonZOOMtoFITmethod.CheckedChanged += new System.EventHandler(this.m_radioButtonZOOMtoFITmethod_CheckedChanged);
            // 
            // groupBoxContrast
            // 
            this.groupBoxContrast.Controls.Add(this.label13);
            this.groupBoxContrast.Controls.Add(this.m_TextBoxContrast);
            this.groupBoxContrast.Controls.Add(this.label14);
            this.groupBoxContrast.Controls.Add(this.label15);
            this.groupBoxContrast.Controls.Add(this.m_TrackBarContrast);
            this.groupBoxContrast.Location = new System.Drawing.Point(480, 581);
            this.groupBoxContrast.Name = "groupBoxContrast";
            this.groupBoxContrast.Size = new System.Drawing.Size(383, 157);
            this.groupBoxContrast.TabIndex = 11;
            this.groupBoxContrast.TabStop = false;
            this.groupBoxContrast.Text = "Contrast";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(179, 95);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 16);
            this.label13.TabIndex = 9;
            this.label13.Text = "0";
            // 
            // m_TextBoxContrast
            // 
            this.m_TextBoxContrast.Location = new System.Drawing.Point(308, 22);
            this.m_TextBoxContrast.MaxLength = 3;
            this.m_TextBoxContrast.Name = "m_TextBoxContrast";
            this.m_TextBoxContrast.Size = new System.Drawing.Size(41, 22);
            this.m_TextBoxContrast.TabIndex = 8;
            this.m_TextBoxContrast.TextChanged += new System.EventHandler(this.m_TextBoxContrast_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(329, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 16);
            this.label14.TabIndex = 7;
            this.label14.Text = "100";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 16);
            this.label15.TabIndex = 6;
            this.label15.Text = "-100";
            // 
            // m_TrackBarContrast
            // 
            this.m_TrackBarContrast.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.m_TrackBarContrast.LargeChange = 10;
            this.m_TrackBarContrast.Location = new System.Drawing.Point(25, 50);
            this.m_TrackBarContrast.Maximum = 100;
            this.m_TrackBarContrast.Minimum = -100;
            this.m_TrackBarContrast.Name = "m_TrackBarContrast";
            this.m_TrackBarContrast.Size = new System.Drawing.Size(324, 45);
            this.m_TrackBarContrast.TabIndex = 5;
            this.m_TrackBarContrast.TickFrequency = 10;
            this.m_TrackBarContrast.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.m_TrackBarContrast.Scroll += new System.EventHandler(this.m_TrackBarContrast_Scroll);
            // 
            // groupBoxBrightness
            // 
            this.groupBoxBrightness.Controls.Add(this.label12);
            this.groupBoxBrightness.Controls.Add(this.m_TextBoxBrightness);
            this.groupBoxBrightness.Controls.Add(this.label11);
            this.groupBoxBrightness.Controls.Add(this.label10);
            this.groupBoxBrightness.Controls.Add(this.m_TrackBarBrightness);
            this.groupBoxBrightness.Location = new System.Drawing.Point(41, 581);
            this.groupBoxBrightness.Name = "groupBoxBrightness";
            this.groupBoxBrightness.Size = new System.Drawing.Size(413, 157);
            this.groupBoxBrightness.TabIndex = 10;
            this.groupBoxBrightness.TabStop = false;
            this.groupBoxBrightness.Text = "Brightness";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(183, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "0";
            // 
            // m_TextBoxBrightness
            // 
            this.m_TextBoxBrightness.Location = new System.Drawing.Point(317, 22);
            this.m_TextBoxBrightness.MaxLength = 3;
            this.m_TextBoxBrightness.Name = "m_TextBoxBrightness";
            this.m_TextBoxBrightness.Size = new System.Drawing.Size(36, 22);
            this.m_TextBoxBrightness.TabIndex = 3;
            this.m_TextBoxBrightness.TextChanged += new System.EventHandler(this.m_TextBoxBrightness_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(333, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 16);
            this.label11.TabIndex = 2;
            this.label11.Text = "100";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "-100";
            // 
            // m_TrackBarBrightness
            // 
            this.m_TrackBarBrightness.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.m_TrackBarBrightness.LargeChange = 10;
            this.m_TrackBarBrightness.Location = new System.Drawing.Point(29, 50);
            this.m_TrackBarBrightness.Maximum = 100;
            this.m_TrackBarBrightness.Minimum = -100;
            this.m_TrackBarBrightness.Name = "m_TrackBarBrightness";
            this.m_TrackBarBrightness.Size = new System.Drawing.Size(324, 45);
            this.m_TrackBarBrightness.TabIndex = 0;
            this.m_TrackBarBrightness.TickFrequency = 10;
            this.m_TrackBarBrightness.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.m_TrackBarBrightness.Scroll += new System.EventHandler(this.m_TrackBarBrightness_Scroll);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.m_numericUpDownRectHeight);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.m_numericUpDownRectY);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.m_numericUpDownRectWidth);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.m_numericUpDownRectX);
            this.groupBox5.Location = new System.Drawing.Point(292, 388);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(537, 133);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Rectangle Coordinates";
            // 
            // m_numericUpDownRectHeight
            // 
            this.m_numericUpDownRectHeight.DecimalPlaces = 2;
            this.m_numericUpDownRectHeight.Location = new System.Drawing.Point(376, 93);
            this.m_numericUpDownRectHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numericUpDownRectHeight.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_numericUpDownRectHeight.Name = "m_numericUpDownRectHeight";
            this.m_numericUpDownRectHeight.Size = new System.Drawing.Size(109, 22);
            this.m_numericUpDownRectHeight.TabIndex = 2;
            this.m_numericUpDownRectHeight.ValueChanged += new System.EventHandler(this.m_numericUpDownRectHeight_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(245, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "Rectangle (Height)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Rectangle (Y)";
            // 
            // m_numericUpDownRectY
            // 
            this.m_numericUpDownRectY.DecimalPlaces = 2;
            this.m_numericUpDownRectY.Location = new System.Drawing.Point(108, 91);
            this.m_numericUpDownRectY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numericUpDownRectY.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_numericUpDownRectY.Name = "m_numericUpDownRectY";
            this.m_numericUpDownRectY.Size = new System.Drawing.Size(109, 22);
            this.m_numericUpDownRectY.TabIndex = 2;
            this.m_numericUpDownRectY.ValueChanged += new System.EventHandler(this.m_numericUpDownRectY_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(245, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "Rectangle (Width)";
            // 
            // m_numericUpDownRectWidth
            // 
            this.m_numericUpDownRectWidth.DecimalPlaces = 2;
            this.m_numericUpDownRectWidth.Location = new System.Drawing.Point(376, 47);
            this.m_numericUpDownRectWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numericUpDownRectWidth.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_numericUpDownRectWidth.Name = "m_numericUpDownRectWidth";
            this.m_numericUpDownRectWidth.Size = new System.Drawing.Size(109, 22);
            this.m_numericUpDownRectWidth.TabIndex = 0;
            this.m_numericUpDownRectWidth.ValueChanged += new System.EventHandler(this.m_numericUpDownRectWidth_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Rectangle (X)";
            // 
            // m_numericUpDownRectX
            // 
            this.m_numericUpDownRectX.DecimalPlaces = 2;
            this.m_numericUpDownRectX.Location = new System.Drawing.Point(108, 45);
            this.m_numericUpDownRectX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numericUpDownRectX.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_numericUpDownRectX.Name = "m_numericUpDownRectX";
            this.m_numericUpDownRectX.Size = new System.Drawing.Size(109, 22);
            this.m_numericUpDownRectX.TabIndex = 0;
            this.m_numericUpDownRectX.ValueChanged += new System.EventHandler(this.m_numericUpDownRectX_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.m_numericUpDownLocationY);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.m_numericUpDownLocationX);
            this.groupBox4.Location = new System.Drawing.Point(41, 388);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(205, 133);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Image Centering Coordinates";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Location  (Y)";
            // 
            // m_numericUpDownLocationY
            // 
            this.m_numericUpDownLocationY.DecimalPlaces = 2;
            this.m_numericUpDownLocationY.Location = new System.Drawing.Point(101, 95);
            this.m_numericUpDownLocationY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numericUpDownLocationY.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_numericUpDownLocationY.Name = "m_numericUpDownLocationY";
            this.m_numericUpDownLocationY.Size = new System.Drawing.Size(98, 22);
            this.m_numericUpDownLocationY.TabIndex = 2;
            this.m_numericUpDownLocationY.ValueChanged += new System.EventHandler(this.m_numericUpDownLocationY_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Location ( X)";
            // 
            // m_numericUpDownLocationX
            // 
            this.m_numericUpDownLocationX.DecimalPlaces = 2;
            this.m_numericUpDownLocationX.Location = new System.Drawing.Point(101, 45);
            this.m_numericUpDownLocationX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_numericUpDownLocationX.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_numericUpDownLocationX.Name = "m_numericUpDownLocationX";
            this.m_numericUpDownLocationX.Size = new System.Drawing.Size(98, 22);
            this.m_numericUpDownLocationX.TabIndex = 0;
            this.m_numericUpDownLocationX.ValueChanged += new System.EventHandler(this.m_numericUpDownLocationX_ValueChanged);
            // 
            // groupBoxIMEnhancement
            // 
            this.groupBoxIMEnhancement.Controls.Add(this.m_checkBoxEnhancedJpegDecoding);
            this.groupBoxIMEnhancement.Controls.Add(this.m_checkBoxSmoothing);
            this.groupBoxIMEnhancement.Controls.Add(this.m_checkBoxPreserveLines);
            this.groupBoxIMEnhancement.Controls.Add(this.m_checkBoxInvert);
            this.groupBoxIMEnhancement.Location = new System.Drawing.Point(503, 41);
            this.groupBoxIMEnhancement.Name = "groupBoxIMEnhancement";
            this.groupBoxIMEnhancement.Size = new System.Drawing.Size(326, 148);
            this.groupBoxIMEnhancement.TabIndex = 6;
            this.groupBoxIMEnhancement.TabStop = false;
            this.groupBoxIMEnhancement.Text = "Image Enhancements";
            // 
            // m_checkBoxEnhancedJpegDecoding
            // 
            this.m_checkBoxEnhancedJpegDecoding.AutoSize = true;
            this.m_checkBoxEnhancedJpegDecoding.Location = new System.Drawing.Point(130, 64);
            this.m_checkBoxEnhancedJpegDecoding.Name = "m_checkBoxEnhancedJpegDecoding";
            this.m_checkBoxEnhancedJpegDecoding.Size = new System.Drawing.Size(188, 20);
            this.m_checkBoxEnhancedJpegDecoding.TabIndex = 3;
            this.m_checkBoxEnhancedJpegDecoding.Text = "Enhanced JPEG Decoding";
            this.m_checkBoxEnhancedJpegDecoding.UseVisualStyleBackColor = true;
            this.m_checkBoxEnhancedJpegDecoding.CheckedChanged += new System.EventHandler(this.m_checkBoxEnhancedJpegDecoding_CheckedChanged);
            // 
            // m_checkBoxSmoothing
            // 
            this.m_checkBoxSmoothing.AutoSize = true;
            this.m_checkBoxSmoothing.Location = new System.Drawing.Point(130, 33);
            this.m_checkBoxSmoothing.Name = "m_checkBoxSmoothing";
            this.m_checkBoxSmoothing.Size = new System.Drawing.Size(91, 20);
            this.m_checkBoxSmoothing.TabIndex = 2;
            this.m_checkBoxSmoothing.Text = "Smoothing";
            this.m_checkBoxSmoothing.UseVisualStyleBackColor = true;
            this.m_checkBoxSmoothing.CheckedChanged += new System.EventHandler(this.m_checkBoxSmoothing_CheckedChanged);
            // 
            // m_checkBoxPreserveLines
            // 
            this.m_checkBoxPreserveLines.AutoSize = true;
            this.m_checkBoxPreserveLines.Location = new System.Drawing.Point(14, 64);
            this.m_checkBoxPreserveLines.Name = "m_checkBoxPreserveLines";
            this.m_checkBoxPreserveLines.Size = new System.Drawing.Size(117, 20);
            this.m_checkBoxPreserveLines.TabIndex = 1;
            this.m_checkBoxPreserveLines.Text = "Preserve Lines";
            this.m_checkBoxPreserveLines.UseVisualStyleBackColor = true;
            this.m_checkBoxPreserveLines.CheckedChanged += new System.EventHandler(this.m_checkBoxPreserveLines_CheckedChanged);
            // 
            // m_checkBoxInvert
            // 
            this.m_checkBoxInvert.AutoSize = true;
            this.m_checkBoxInvert.Location = new System.Drawing.Point(14, 33);
            this.m_checkBoxInvert.Name = "m_checkBoxInvert";
            this.m_checkBoxInvert.Size = new System.Drawing.Size(59, 20);
            this.m_checkBoxInvert.TabIndex = 0;
            this.m_checkBoxInvert.Text = "Invert";
            this.m_checkBoxInvert.UseVisualStyleBackColor = true;
            this.m_checkBoxInvert.CheckedChanged += new System.EventHandler(this.m_checkBoxInvert_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_checkBoxMirrorHoriz);
            this.groupBox2.Controls.Add(this.m_checkBoxMirrorVert);
            this.groupBox2.Location = new System.Drawing.Point(369, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(116, 148);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mirror";
            // 
            // m_checkBoxMirrorHoriz
            // 
            this.m_checkBoxMirrorHoriz.AutoSize = true;
            this.m_checkBoxMirrorHoriz.Location = new System.Drawing.Point(22, 64);
            this.m_checkBoxMirrorHoriz.Name = "m_checkBoxMirrorHoriz";
            this.m_checkBoxMirrorHoriz.Size = new System.Drawing.Size(87, 20);
            this.m_checkBoxMirrorHoriz.TabIndex = 1;
            this.m_checkBoxMirrorHoriz.Text = "Horizontal";
            this.m_checkBoxMirrorHoriz.UseVisualStyleBackColor = true;
            this.m_checkBoxMirrorHoriz.CheckedChanged += new System.EventHandler(this.m_checkBoxMirrorHoriz_CheckedChanged);
            // 
            // m_checkBoxMirrorVert
            // 
            this.m_checkBoxMirrorVert.AutoSize = true;
            this.m_checkBoxMirrorVert.Location = new System.Drawing.Point(23, 33);
            this.m_checkBoxMirrorVert.Name = "m_checkBoxMirrorVert";
            this.m_checkBoxMirrorVert.Size = new System.Drawing.Size(72, 20);
            this.m_checkBoxMirrorVert.TabIndex = 0;
            this.m_checkBoxMirrorVert.Text = "Vertical";
            this.m_checkBoxMirrorVert.UseVisualStyleBackColor = true;
            this.m_checkBoxMirrorVert.CheckedChanged += new System.EventHandler(this.m_checkBoxMirrorVert_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_radioButtonRot270);
            this.groupBox1.Controls.Add(this.m_radioButtonRot180);
            this.groupBox1.Controls.Add(this.m_radioButtonRot90);
            this.groupBox1.Controls.Add(this.m_radioButtonRotNone);
            this.groupBox1.Location = new System.Drawing.Point(207, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(145, 152);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rotation";
            // 
            // m_radioButtonRot270
            // 
            this.m_radioButtonRot270.AutoSize = true;
            this.m_radioButtonRot270.Location = new System.Drawing.Point(21, 110);
            this.m_radioButtonRot270.Name = "m_radioButtonRot270";
            this.m_radioButtonRot270.Size = new System.Drawing.Size(103, 20);
            this.m_radioButtonRot270.TabIndex = 3;
            this.m_radioButtonRot270.TabStop = true;
            this.m_radioButtonRot270.Text = "270 Degrees";
            this.m_radioButtonRot270.UseVisualStyleBackColor = true;
            this.m_radioButtonRot270.CheckedChanged += new System.EventHandler(this.m_radioButtonRot270_CheckedChanged);
            // 
            // m_radioButtonRot180
            // 
            this.m_radioButtonRot180.AutoSize = true;
            this.m_radioButtonRot180.Location = new System.Drawing.Point(21, 84);
            this.m_radioButtonRot180.Name = "m_radioButtonRot180";
            this.m_radioButtonRot180.Size = new System.Drawing.Size(103, 20);
            this.m_radioButtonRot180.TabIndex = 2;
            this.m_radioButtonRot180.TabStop = true;
            this.m_radioButtonRot180.Text = "180 Degrees";
            this.m_radioButtonRot180.UseVisualStyleBackColor = true;
            this.m_radioButtonRot180.CheckedChanged += new System.EventHandler(this.m_radioButtonRot180_CheckedChanged);
            // 
            // m_radioButtonRot90
            // 
            this.m_radioButtonRot90.AutoSize = true;
            this.m_radioButtonRot90.Location = new System.Drawing.Point(21, 58);
            this.m_radioButtonRot90.Name = "m_radioButtonRot90";
            this.m_radioButtonRot90.Size = new System.Drawing.Size(96, 20);
            this.m_radioButtonRot90.TabIndex = 1;
            this.m_radioButtonRot90.TabStop = true;
            this.m_radioButtonRot90.Text = "90 Degrees";
            this.m_radioButtonRot90.UseVisualStyleBackColor = true;
            this.m_radioButtonRot90.CheckedChanged += new System.EventHandler(this.m_radioButtonRot90_CheckedChanged);
            // 
            // m_radioButtonRotNone
            // 
            this.m_radioButtonRotNone.AutoSize = true;
            this.m_radioButtonRotNone.Location = new System.Drawing.Point(21, 32);
            this.m_radioButtonRotNone.Name = "m_radioButtonRotNone";
            this.m_radioButtonRotNone.Size = new System.Drawing.Size(59, 20);
            this.m_radioButtonRotNone.TabIndex = 0;
            this.m_radioButtonRotNone.TabStop = true;
            this.m_radioButtonRotNone.Text = "None";
            this.m_radioButtonRotNone.UseVisualStyleBackColor = true;
            this.m_radioButtonRotNone.CheckedChanged += new System.EventHandler(this.m_radioButtonRotNone_CheckedChanged);
            // 
            // m_groupBoxInitialDisplay
            // 
            this.m_groupBoxInitialDisplay.Controls.Add(this.m_radioButtonIMGOneToOne);
            this.m_groupBoxInitialDisplay.Controls.Add(this.m_radioButtonFullheight);
            this.m_groupBoxInitialDisplay.Controls.Add(this.m_radioButtonImgFullWidth);
            this.m_groupBoxInitialDisplay.Controls.Add(this.m_radioButtonFullImg);
            this.m_groupBoxInitialDisplay.Location = new System.Drawing.Point(41, 37);
            this.m_groupBoxInitialDisplay.Name = "m_groupBoxInitialDisplay";
            this.m_groupBoxInitialDisplay.Size = new System.Drawing.Size(145, 152);
            this.m_groupBoxInitialDisplay.TabIndex = 0;
            this.m_groupBoxInitialDisplay.TabStop = false;
            this.m_groupBoxInitialDisplay.Text = "Initial Display";
            // 
            // m_radioButtonIMGOneToOne
            // 
            this.m_radioButtonIMGOneToOne.AutoSize = true;
            this.m_radioButtonIMGOneToOne.Location = new System.Drawing.Point(21, 110);
            this.m_radioButtonIMGOneToOne.Name = "m_radioButtonIMGOneToOne";
            this.m_radioButtonIMGOneToOne.Size = new System.Drawing.Size(57, 20);
            this.m_radioButtonIMGOneToOne.TabIndex = 3;
            this.m_radioButtonIMGOneToOne.TabStop = true;
            this.m_radioButtonIMGOneToOne.Text = "1 to 1";
            this.m_radioButtonIMGOneToOne.UseVisualStyleBackColor = true;
            this.m_radioButtonIMGOneToOne.CheckedChanged += new System.EventHandler(this.m_radioButtonIMGOneToOne_CheckedChanged);
            // 
            // m_radioButtonFullheight
            // 
            this.m_radioButtonFullheight.AutoSize = true;
            this.m_radioButtonFullheight.Location = new System.Drawing.Point(21, 84);
            this.m_radioButtonFullheight.Name = "m_radioButtonFullheight";
            this.m_radioButtonFullheight.Size = new System.Drawing.Size(89, 20);
            this.m_radioButtonFullheight.TabIndex = 2;
            this.m_radioButtonFullheight.TabStop = true;
            this.m_radioButtonFullheight.Text = "Full Height";
            this.m_radioButtonFullheight.UseVisualStyleBackColor = true;
            this.m_radioButtonFullheight.CheckedChanged += new System.EventHandler(this.m_radioButtonFullheight_CheckedChanged);
            // 
            // m_radioButtonImgFullWidth
            // 
            this.m_radioButtonImgFullWidth.AutoSize = true;
            this.m_radioButtonImgFullWidth.Location = new System.Drawing.Point(21, 58);
            this.m_radioButtonImgFullWidth.Name = "m_radioButtonImgFullWidth";
            this.m_radioButtonImgFullWidth.Size = new System.Drawing.Size(84, 20);
            this.m_radioButtonImgFullWidth.TabIndex = 1;
            this.m_radioButtonImgFullWidth.TabStop = true;
            this.m_radioButtonImgFullWidth.Text = "Full Width";
            this.m_radioButtonImgFullWidth.UseVisualStyleBackColor = true;
            this.m_radioButtonImgFullWidth.CheckedChanged += new System.EventHandler(this.m_radioButtonImgFullWidth_CheckedChanged);
            // 
            // m_radioButtonFullImg
            // 
            this.m_radioButtonFullImg.AutoSize = true;
            this.m_radioButtonFullImg.Location = new System.Drawing.Point(21, 32);
            this.m_radioButtonFullImg.Name = "m_radioButtonFullImg";
            this.m_radioButtonFullImg.Size = new System.Drawing.Size(88, 20);
            this.m_radioButtonFullImg.TabIndex = 0;
            this.m_radioButtonFullImg.TabStop = true;
            this.m_radioButtonFullImg.Text = "Full Image";
            this.m_radioButtonFullImg.UseVisualStyleBackColor = true;
            this.m_radioButtonFullImg.CheckedChanged += new System.EventHandler(this.m_radioButtonFullImg_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            this.eventLog1.EntryWritten += new System.Diagnostics.EntryWrittenEventHandler(this.eventLog1_EntryWritten);
            // 
            // FormImageSettings
            // 
            this.AcceptButton = this.m_buttonIMSettingsOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_buttonIMSeetingsCancel;
            this.ClientSize = new System.Drawing.Size(1097, 810);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImageSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImageSettings_FormClosing);
            this.Load += new System.EventHandler(this.FormImageSettings_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_prizmConfigIMSettingsBindingSource)).EndInit();
            this.groupBoxPDFPswd.ResumeLayout(false);
            this.groupBoxPDFPswd.PerformLayout();
            this.groupBoxScaling.ResumeLayout(false);
            this.groupBoxScaling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownScalingRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownScalingFactor)).EndInit();
            this.groupBoxScalingMethod.ResumeLayout(false);
            this.groupBoxScalingMethod.PerformLayout();
            this.groupBoxContrast.ResumeLayout(false);
            this.groupBoxContrast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackBarContrast)).EndInit();
            this.groupBoxBrightness.ResumeLayout(false);
            this.groupBoxBrightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TrackBarBrightness)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownRectX)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownLocationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numericUpDownLocationX)).EndInit();
            this.groupBoxIMEnhancement.ResumeLayout(false);
            this.groupBoxIMEnhancement.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.m_groupBoxInitialDisplay.ResumeLayout(false);
            this.m_groupBoxInitialDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region image config object 3.1.5

        public System.Collections.ArrayList ArrayListImSettings = new System.Collections.ArrayList();
       /// <summary>
       /// Holds the prizmConfig being edited at index 0 while showImageSettingsDialog runs, and is
       /// empty before and after. The selection handler checks for the empty case; the other
       /// members index it directly.
       /// </summary>
       public System.Collections.ArrayList prizmconfigObject = new System.Collections.ArrayList();

        /// <summary>
        /// Applies one INI key/value pair to the matching entry and returns true when a known key
        /// for that entry's type matched, even if the value then failed to parse. The key's first
        /// space-separated word names the type, compared without case against ParamImageTypeName,
        /// with "Color/Grayscale" taken as "Color". The whole key is then matched against that word
        /// plus each imageBaseInIKeys suffix. Example: "Color Brightness" with "20" finds the
        /// Color/Grayscale entry and sets Brightness to 20.
        /// </summary>
        public static bool updateImageINIParamToCurValues(ref prizmConfig prizmconfig,
                                                          string key, string value)
        {
            // Created per call only to read the suffix strings, which are instance fields.
            imageBaseInIKeys ImageBasIniKeyNames = new imageBaseInIKeys();

            string str0 = key;
            // Only element 0 is used. Split keeps empty pieces, so a key that starts with a space
            // gives an empty first word; no entry can then match and the method returns false.
            string[] strArrKey = str0.Split(' ');

            // These values only matter once a type has matched. When nothing matches, bIMTypeFound
            // stays false and i_curImgTypeIndex stays -1.
            UIViewImagePanelType pIMType = UIViewImagePanelType.panelBitonal;
            bool bIMTypeFound = false;
            int i_curImgTypeIndex = -1;
            string curImgTypeName = "";
            for (int i = 0; i < prizmconfig.ImageSettings.Count; i++)
            {
                // An empty first word skips every entry, leaving bIMTypeFound false.
                if ((strArrKey[0] != null) && (!strArrKey[0].Equals("")))
                {
                    // The unprefixed key "JPG Smoothing Support" is handled before the type-name
                    // comparison and applies to the first entry whose panel type is panelColor. If
                    // the key has this text but no color entry exists, each entry goes to the else
                    // branch, where "JPG" is compared as a type name.
                    if ((str0.Equals("JPG Smoothing Support")) &&
                        (((ParamImages)prizmconfig.ImageSettings[i]).UIPanelImageType ==
                           UIViewImagePanelType.panelColor))
                    {
                        pIMType = UIViewImagePanelType.panelColor;
                        string strJpgSmoothingKeyName = ImageBasIniKeyNames.jpgsmoothsupport;
                        // When reached, this is true, because str0 equals the suffix with its
                        // leading space trimmed. The value is stored as given, without parsing.
                        if ((key.ToLower().Trim().Equals(strJpgSmoothingKeyName.ToLower().Trim())) &&
                            (pIMType == UIViewImagePanelType.panelColor))
                        {
                            i_curImgTypeIndex = i;
                            ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).JPGSmoothingSupport =
                                value;
                            return true;
                        }

                        i_curImgTypeIndex = i;
                        break;
                    }
                    else
                    {
                        curImgTypeName = ((ParamImages)prizmconfig.ImageSettings[i]).ParamImageTypeName;
                        // Maps the stored name to the one word used in keys, so Color/Grayscale
                        // entries answer to keys that start with "Color".
                        // prepareImageTypesINIKeysList applies the same mapping, so listed keys
                        // parse back here.
                        if (curImgTypeName.Equals("Color/Grayscale")) curImgTypeName = "Color";
                        // Case-insensitive comparison of the whole name against the first word
                        // only, so a type name that contains a space can never match. The first
                        // matching entry wins and the loop stops.
                        if (String.Compare(strArrKey[0], curImgTypeName, true) == 0)
                        {
                            pIMType = ((ParamImages)prizmconfig.ImageSettings[i]).UIPanelImageType;
                            bIMTypeFound = true;
                            i_curImgTypeIndex = i;
                            break;
                        }
                    }
                }
            }
            // Without a matching type the suffix checks are skipped and false is returned.
            if (bIMTypeFound)
            {
                // The key names are rebuilt from the caller's own first word, so their case
                // follows the caller. The comparisons below lower-case and trim both sides anyway.
                string strBrightnessKeyName = strArrKey[0] + ImageBasIniKeyNames.brightness;
                string strContrastKeyName = strArrKey[0] + ImageBasIniKeyNames.contrast;
                string strLnpreservKeyName = strArrKey[0] + ImageBasIniKeyNames.linepreservation;
                string strINVcolorName = strArrKey[0] + ImageBasIniKeyNames.invertcolors;
                string strLocxKeyName = strArrKey[0] + ImageBasIniKeyNames.locationx;
                string strLocYKeyName = strArrKey[0] + ImageBasIniKeyNames.locationY;
                string strMirHorzKeyName = strArrKey[0] + ImageBasIniKeyNames.mirrorhoriz;
                string strMirVertKeyName = strArrKey[0] + ImageBasIniKeyNames.mirrorvert;
                string strRectHeightKeyName = strArrKey[0] + ImageBasIniKeyNames.rectheight;
                string strRectWidthKeyName = strArrKey[0] + ImageBasIniKeyNames.rectwidth;
                string strRectXKeyName = strArrKey[0] + ImageBasIniKeyNames.rectx;
                string strRectYKeyName = strArrKey[0] + ImageBasIniKeyNames.rectY;
                string strRotationKeyName = strArrKey[0] + ImageBasIniKeyNames.rotation;
                string strScalingFactorKeyName = strArrKey[0] +
                                                 ImageBasIniKeyNames.scalingfactor;
                string strScalingMethodKeyName = strArrKey[0] +
                                                 ImageBasIniKeyNames.scalingmethod;
                string strScalingRatioKeyName = strArrKey[0] + ImageBasIniKeyNames.scalingratio;
                string strSmoothKeyName = strArrKey[0] + ImageBasIniKeyNames.smooth;
                string strZoomToFitKeyName = strArrKey[0] + ImageBasIniKeyNames.zoomtofit;
                string strPswdKeyName = strArrKey[0] + ImageBasIniKeyNames.pdfpassword;
                string strJpgSmoothingKeyName = strArrKey[0] + ImageBasIniKeyNames.jpgsmoothsupport;

                // The checks run in a fixed order and the first hit returns. Brightness, contrast
                // and line preservation apply only to bitonal and color entries; for other types
                // those keys fall through every check and the method returns false.
                if ((key.ToLower().Trim().Equals(strBrightnessKeyName.ToLower().Trim())) &&
                    ((pIMType == UIViewImagePanelType.panelBitonal) ||
                     (pIMType == UIViewImagePanelType.panelColor)))
                {
                    // A value such as "abc" raises FormatException, which is swallowed. Brightness
                    // keeps its old value and true is still returned, so the caller cannot tell a
                    // bad value from a good one.
                    try
                    {
                        ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).Brightness =
                            Convert.ToInt32(value);
                    }
                    catch (FormatException)
                    {
                    }
                    return true;
                }
                if ((key.ToLower().Trim().Equals(strContrastKeyName.ToLower().Trim())) &&
                   ((pIMType == UIViewImagePanelType.panelBitonal) ||
                     (pIMType == UIViewImagePanelType.panelColor)))
                {
                    // Same as brightness: text that cannot be parsed keeps the old Contrast and
                    // still returns true.
                    try
                    {
                        ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).Contrast
                            = Convert.ToInt32(value);
                    }
                    catch (FormatException)
                    {
                    }
                    return true;
                }


                if ((key.ToLower().Trim().Equals(strLnpreservKeyName.ToLower().Trim())) &&
                   ((pIMType == UIViewImagePanelType.panelBitonal) ||
                     (pIMType == UIViewImagePanelType.panelColor)))
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case, and null reads as
                    // false. Any other text throws, the exception is swallowed, and LinePreserve
                    // is left unchanged.
                    try
                    {
                        ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).LinePreserve =
                            Convert.ToBoolean(value);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }

                // Invert colors, location, mirror, rectangle, rotation, scaling, smooth and zoom
                // keys carry no panel-type condition and apply to every matched entry.
                if ((key.ToLower().Trim().Equals(strINVcolorName.ToLower().Trim())))
                {
                    try
                    {
                        ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).InvertColors =
                            Convert.ToBoolean(value);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }

                // Location, rectangle, rotation, scaling, smooth and zoom values are stored as raw
                // strings with no parsing. The dialog's loaders parse or match them when the entry
                // is shown.
                if ((key.ToLower().Trim().Equals(strLocxKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).LocationX = value;
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strLocYKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).LocationY = value;
                    return true;
                }

                // Mirror values parse like line preservation: a failure is swallowed and true is
                // still returned.
                if ((key.ToLower().Trim().Equals(strMirHorzKeyName.ToLower().Trim())))
                {
                    try
                    {
                        ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).MirrorHorz =
                            Convert.ToBoolean(value);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strMirVertKeyName.ToLower().Trim())))
                {
                    try
                    {
                        ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).MirrorVert =
                            Convert.ToBoolean(value);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strRectHeightKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).RectHeight = value;
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strRectWidthKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).RectWidth = value;
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strRectXKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).RectX = value;
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strRectYKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).RectY = value;
                    return true;
                }

                // Rotation text is stored as given. setRotationRadioButtons later recognizes "90
                // Degrees", "180 Degrees" and "270 Degrees" without case and shows any other text
                // as None.
                if ((key.ToLower().Trim().Equals(strRotationKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).ImageRotation = value;
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strScalingFactorKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).ScalingFactor = value;
                    return true;
                }

                // Scaling method text is stored as given. setScalingMethodRadioButtons matches it
                // later and shows unknown text as zoom to fit.
                if ((key.ToLower().Trim().Equals(strScalingMethodKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).ScalingMethod = value;
                    return true;
                }

                if ((key.ToLower().Trim().Equals(strScalingRatioKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).ScalingRatio = value;
                    return true;
                }

                // Smooth stays text. When the entry is shown, only "true", in any case, checks the
                // Smoothing box.
                if ((key.ToLower().Trim().Equals(strSmoothKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).ImageSmooth = value;
                    return true;
                }

                // Zoom text is matched later by setZoomToFit, which shows unknown text as Full
                // Image.
                if ((key.ToLower().Trim().Equals(strZoomToFitKeyName.ToLower().Trim())))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).ZoomToFit = value;
                    return true;
                }
                // The password key is taken only for panelPDF entries. With the type word "PDF"
                // the key is "PDF Password", and the value is stored unchanged.
                if ((key.ToLower().Trim().Equals(strPswdKeyName.ToLower().Trim())) &&
                    (pIMType == UIViewImagePanelType.panelPDF))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).PDFPassWord = value;
                    return true;
                }

                // The prefixed form, such as "Color JPG Smoothing Support", also reaches
                // JPGSmoothingSupport here, for color entries only, alongside the unprefixed form
                // handled in the loop.
                if ((key.ToLower().Trim().Equals(strJpgSmoothingKeyName.ToLower().Trim())) &&
                    (pIMType == UIViewImagePanelType.panelColor))
                {
                    ((ParamImages)prizmconfig.ImageSettings[i_curImgTypeIndex]).JPGSmoothingSupport =
                        value;
                    return true;
                }
            }
            // Reached when no entry matched the first word, when the type matched but no suffix
            // did, or when the suffix is restricted to another panel type.
            return false;
        }


        /// <summary>
        /// Setting-name suffixes, each with a leading space, that are appended to a one-word image
        /// type to form a key; "Bitonal" plus rotation gives "Bitonal Rotation". Both static
        /// methods use this class, so listing and parsing agree on spelling.
        /// </summary>
        internal class imageBaseInIKeys
        {
            public string brightness = " Brightness";
            public string contrast = " Contrast";

            public string invertcolors = " Invert Colors";
            public string linepreservation = " Line Preservation";
            public string locationx = " Location(X)";
            public string locationY = " Location(Y)";
            public string mirrorhoriz = " Mirror Horizontal";

            public string mirrorvert = " Mirror Vertical";
            public string rectheight = " Rectangle(Height)";
            public string rectwidth = " Rectangle(Width)";
            public string rectx = " Rectangle(X)";
            public string rectY = " Rectangle(Y)";
            public string rotation = " Rotation";
            public string scalingfactor = " Scaling Factor";
            public string scalingmethod = " Scaling Method";
            public string scalingratio = " Scaling Ratio";
            public string smooth = " Smooth";
            public string zoomtofit = " Zoom To Fit";

            /// <summary>
            /// prepareImageTypesINIKeysList lists this suffix on its own for color types, leading
            /// space included, rather than after a type word.
            /// </summary>
            public string jpgsmoothsupport = " JPG Smoothing Support";
            /// <summary>
            /// After the type word "PDF" it forms the key "PDF Password".
            /// </summary>
            public string pdfpassword = " Password";
        }


        /// <summary>
        /// Rebuilds FormMain.ImageCategoryINIKeysList with every key name the entries of
        /// prizmconfig can have, in ImageSettings order, with no removal of duplicates. A "Bitonal"
        /// entry yields 18 keys, a "Color" entry 19, a "PDF" entry 16 and any other named type 15.
        /// Entries with a null or empty name add nothing.
        /// </summary>
        public static void prepareImageTypesINIKeysList(ref prizmConfig prizmconfig)
        {
            // Clearing first keeps the list to this config alone, so calling the method twice does
            // not double the keys.
            FormMain.ImageCategoryINIKeysList.Clear();

            imageBaseInIKeys ImageBasIniKeyNames = new imageBaseInIKeys();
            for (int i = 0; i < prizmconfig.ImageSettings.Count; i++)
            {
                string pIMTypeName = ((ParamImages)prizmconfig.ImageSettings[i]).ParamImageTypeName;
                if ((pIMTypeName != null) && (!pIMTypeName.Equals("")))
                {
                    // Same one-word mapping as updateImageINIParamToCurValues, so the listed keys
                    // parse back through it.
                    if (pIMTypeName.Equals("Color/Grayscale")) pIMTypeName = "Color";

                    // Keys here are chosen by type name, while the parsing and writing methods
                    // choose by UIPanelImageType. The two agree only when the names "Bitonal" and
                    // "Color" carry the matching panel types.
                    if ((pIMTypeName.Equals("Bitonal")) ||
                        (pIMTypeName.Equals("Color")))
                    {
                        // For example, a "Color/Grayscale" entry lists "Color Brightness" here.
                        FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                              ImageBasIniKeyNames.brightness);
                    }

                    if ((pIMTypeName.Equals("Bitonal")) ||
                        (pIMTypeName.Equals("Color")))
                    {
                        FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                              ImageBasIniKeyNames.contrast);
                    }

                    // Invert colors is listed for every named type.
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                           ImageBasIniKeyNames.invertcolors);

                    if ((pIMTypeName.Equals("Bitonal")) ||
                        (pIMTypeName.Equals("Color")))
                    {
                        FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                              ImageBasIniKeyNames.linepreservation);
                    }

                    // The location, mirror, rectangle, rotation, scaling, smooth and zoom keys,
                    // fourteen in all, are listed for every named type.
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.locationx);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.locationY);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.mirrorhoriz);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.mirrorvert);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.rectheight);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.rectwidth);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.rectx);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.rectY);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.rotation);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.scalingfactor);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.scalingmethod);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.scalingratio);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.smooth);
                    FormMain.ImageCategoryINIKeysList.Add(pIMTypeName +
                                                          ImageBasIniKeyNames.zoomtofit);
                    // The JPG key gets no type prefix and keeps the suffix's leading space.
                    if (pIMTypeName.Equals("Color"))
                        FormMain.ImageCategoryINIKeysList.Add(ImageBasIniKeyNames.jpgsmoothsupport);
                    // Only the type named exactly "PDF", case included, gets the password key.
                    if (pIMTypeName.Equals("PDF"))
                        FormMain.ImageCategoryINIKeysList.Add(pIMTypeName + ImageBasIniKeyNames.pdfpassword);
                }
            }
        }

        /// <summary>
        /// Copies each snapshot value (the In… fields) back into the current field. Covers every
        /// entry when bObjectTargetMode is true, or only the entry at index otherwise. Change flags
        /// are cleared to 0. prizmconfigObject must hold the config, which is the case only while
        /// showImageSettingsDialog runs.
        /// </summary>
        public void setImagesettingsCurValuesToInputForCancel(bool bObjectTargetMode, int index)
        {
            // endindex is inclusive, so Count - 1 is the last entry; an empty ImageSettings gives
            // -1 and the loop body never runs. In single-index mode, index is used as given, with
            // no range check.
            int startIndex = 0, endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            ////set target start and end indexes here only , curretnly only one object setting is allowed.
            if (bObjectTargetMode)
            {
                startIndex = 0;
                endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            }
            else
            {
                startIndex = index;
                endindex = index;
            }
            // These 20 fields are the same 20 that setInputSettingsValuesToCur snapshots. A field
            // added to one method must be added to the other, or Cancel will not restore it.
            for (int i = startIndex; i <= endindex; i++)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Brightness =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InBrightness;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Contrast =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InContrast;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageRotation =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InImageRotation;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageSmooth =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InImageSmooth;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LinePreserve =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLinePreserve;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationX =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLocationX;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationY =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLocationY;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorHorz =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InMirrorHorz;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorVert =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InMirrorVert;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).JPGSmoothingSupport =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InJPGSmoothingSupport;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingFactor =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InScalingFactor;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingMethod =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InScalingMethod;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingRatio =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InScalingRatio;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectHeight =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectHeight;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectWidth =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectWidth;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectX =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectX;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectY =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectY;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).PDFPassWord =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InPDFPassWord;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InvertColors =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InInvertColors;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ZoomToFit =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InZoomToFit;
                // The flags go back to 0 with the values, so a Restore defaults taken back by
                // Cancel removes no key on the next OK.
                ParamImages p = (ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i];
                // 0 is the value neither OK pass acts on: updateIniObjListForImageObject looks
                // only for 2 and updateIniObjListToDefaultsForImageObject only for 1.
                p.ParamImgBrightnessChanged = p.ParamImgContrastChanged = p.ParamImgImageRotationChanged =
                    p.ParamImgImageSmoothChanged = p.ParamImgInvertColorsChanged = p.ParamImgJPGSmoothingSupportChanged =
                    p.ParamImgLinePreserveChanged = p.ParamImgLocationXChanged = p.ParamImgLocationYChanged =
                    p.ParamImgMirrorHorzChanged = p.ParamImgMirrorVertChanged = p.ParamImgPDFPassWordChanged =
                    p.ParamImgRectHeightChanged = p.ParamImgRectWidthChanged = p.ParamImgRectXChanged =
                    p.ParamImgRectYChanged = p.ParamImgScalingFactorChanged = p.ParamImgScalingMethodChanged =
                    p.ParamImgScalingRatioChanged = p.ParamImgzoomToFitChanged = 0;
            }
        }

        /// <summary>
        /// Copies the 20 current setting fields of each entry in range into their In* twins, the
        /// reverse of setImagesettingsCurValuesToInputForCancel, and leaves the change flags alone.
        /// The snapshot is what OK compares against and what Cancel restores. Range rules match the
        /// cancel method: inclusive end, every entry in object mode, a single unchecked index
        /// otherwise.
        /// </summary>
        public void setInputSettingsValuesToCur(bool bObjectTargetMode, int index)
        {
            int startIndex = 0, endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            ////set target start and end indexes here only , curretnly only one object setting is allowed.
            if (bObjectTargetMode)
            {
                startIndex = 0;
                endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            }
            else
            {
                startIndex = index;
                endindex = index;
            }
            for (int i = startIndex; i <= endindex; i++)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InBrightness =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Brightness;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InContrast =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Contrast;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InImageRotation =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageRotation;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InImageSmooth =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageSmooth;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLinePreserve =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LinePreserve;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLocationX =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationX;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLocationY =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationY;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InMirrorHorz =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorHorz;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InMirrorVert =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorVert;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InJPGSmoothingSupport =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).JPGSmoothingSupport;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InScalingFactor =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingFactor;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InScalingMethod =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingMethod;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InScalingRatio =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingRatio;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectHeight =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectHeight;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectWidth =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectWidth;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectX =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectX;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectY =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectY;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InPDFPassWord =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).PDFPassWord;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InInvertColors =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InvertColors;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InZoomToFit =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ZoomToFit;
            }
        }

        /// <summary>
        /// First pass of OK in effect, though it runs second. For each entry in range, a field
        /// flagged 2 whose value differs from its In* snapshot is written to
        /// FormMain.ImageCategoryINIObjList through checkAndAddChangedImageSettingToIniObjList,
        /// with the entry's key name and Reg* data type. A field flagged 2 but equal to its
        /// snapshot, such as a rotation changed and then set back, writes nothing.
        /// </summary>
        public bool updateIniObjListForImageObject(bool bObjectTargetMode, int index)
        {
            int startIndex = 0, endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            ////set target start and end indexes here only , curretnly only one object setting is allowed.
            if (bObjectTargetMode)
            {
                startIndex = 0;
                endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            }
            else
            {
                startIndex = index;
                endindex = index;
            }

            // Counts calls made, not the helper's results. A call that the helper rejects, for
            // example one with an empty value, still makes the method return true.
            int curchangecount = 0;
            for (int i = startIndex; i <= endindex; i++)
            {
                // The panel type restricts brightness, contrast and line preservation to bitonal
                // and color, the password to PDF, and JPG smoothing to color. These match the
                // restrictions in the parser and in the defaults pass.
                UIViewImagePanelType pIMType = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).UIPanelImageType;

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                                         .ParamImgBrightnessChanged == 2)
                {
                    if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                        (pIMType == UIViewImagePanelType.panelColor))
                    {
                        // Integers compare exactly and go out as decimal text, so -20 becomes
                        // "-20". The helper adds "#" only when it updates an existing REG_DWORD
                        // key.
                        if (((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Brightness !=
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InBrightness)
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamBrightnessINIKeyName,
                                Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Brightness),
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegBrightness);
                            curchangecount++;
                        }
                    }
                }

                // Contrast follows the brightness rules: bitonal and color only, exact integer
                // comparison.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                                      .ParamImgContrastChanged == 2)
                {
                    if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                        (pIMType == UIViewImagePanelType.panelColor))
                    {
                        if (((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Contrast !=
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InContrast)
                        {
                            try
                            {
                                checkAndAddChangedImageSettingToIniObjList(
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamcContrastINIKeyName,
                                    Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Contrast),
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegContrast);
                                curchangecount++;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                // ImageRotation is text, so != compares content with case; "90 degrees" against a
                // snapshot of "90 Degrees" counts as a change.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgImageRotationChanged == 2)
                {
                    if (((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageRotation !=
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InImageRotation)
                    {
                        try
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImageRotationINIKeyName,
                                    Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageRotation),
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegImageRotation);
                            curchangecount++;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                         .ParamImgImageSmoothChanged == 2)
                {
                    // Smooth compares without case, so "True" against a snapshot of "true" counts
                    // as unchanged.
                    if (!((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageSmooth.ToLower().Equals(
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InImageSmooth.ToLower()))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).
                                                         ParamImageSmoothINIKeyName,
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageSmooth,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegImageSmooth);
                        curchangecount++;
                    }
                }


                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                         .ParamImgLocationXChanged == 2)
                {
                    // Location and rectangle strings compare exactly, case and digits included, so
                    // "5" against "5.00" counts as a change and the new text is written. A null on
                    // either side skips the field.
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationX;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLocationX;
                    if ((strInVal != null) && (strCurVal != null) && (!strCurVal.Equals(strInVal)))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamLocationXINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationX,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegLocationX);
                        curchangecount++;
                    }

                }

                // Location Y follows the Location X rules.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                         .ParamImgLocationYChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationY;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InLocationY;
                    if ((strInVal != null) && (strCurVal != null) && (!strCurVal.Equals(strInVal)))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamLocationYINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationY,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegLocationY);
                        curchangecount++;
                    }
                }


                // Rectangle X, Y, width and height follow the same exact-text rule as location.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                  .ParamImgRectXChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectX;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectX;
                    if ((strInVal != null) && (strCurVal != null) && (!strCurVal.Equals(strInVal)))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamRectXINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectX,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegImgRectX);
                        curchangecount++;
                    }
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                 .ParamImgRectYChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectY;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectY;
                    if ((strInVal != null) && (strCurVal != null) && (!strCurVal.Equals(strInVal)))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamRectYINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectY,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegImgRectY);
                        curchangecount++;
                    }

                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                        .ParamImgRectWidthChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectWidth;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectWidth;
                    if ((strInVal != null) && (strCurVal != null) && (!strCurVal.Equals(strInVal)))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamRectWidthINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectWidth,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegRectWidth);
                        curchangecount++;
                    }
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                          .ParamImgRectHeightChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectHeight;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InRectHeight;
                    if ((strInVal != null) && (strCurVal != null) && (!strCurVal.Equals(strInVal)))
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamRectHeightINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectHeight,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegRectHeight);
                        curchangecount++;
                    }
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                      .ParamImgInvertColorsChanged == 2)
                {
                    // Booleans go out as lower-case "true" or "false", because
                    // Convert.ToString(bool) gives "True" or "False".
                    bool bCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InvertColors;
                    bool bInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InInvertColors;


                    if (bCurVal != bInVal)
                    {
                        try
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamInvertColorsINIKeyName,
                                Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InvertColors).ToLower(),

                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RegInvertColors);
                            curchangecount++;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Line preservation is written only for bitonal and color entries, lower-cased
                // like invert colors.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                  .ParamImgLinePreserveChanged == 2)
                {
                    if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                        (pIMType == UIViewImagePanelType.panelColor))
                    {
                        bool bCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).LinePreserve;
                        bool bInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InLinePreserve;

                        if (bCurVal != bInVal)
                        {
                            try
                            {
                                checkAndAddChangedImageSettingToIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).ParamLinePreserveINIKeyName,
                                Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).LinePreserve).ToLower(),

                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).RegLinePreserve);
                                curchangecount++;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                // Mirror values compare as booleans and go out lower-cased.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgMirrorHorzChanged == 2)
                {
                    bool bCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).MirrorHorz;
                    bool bInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InMirrorHorz;

                    if (bCurVal != bInVal)
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                                   .ParamMirrorHorzINIKeyName,
                            Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).MirrorHorz).ToLower(),

                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).RegMirrorHorz);
                        curchangecount++;
                    }
                }
                // Vertical mirror follows the horizontal rules.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgMirrorVertChanged == 2)
                {
                    bool bCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).MirrorVert;
                    bool bInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InMirrorVert;

                    if (bCurVal != bInVal)
                    {
                        checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                                   .ParamMirrorVertINIKeyName,
                            Convert.ToString(((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).MirrorVert).ToLower(),

                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).RegMirrorVert);
                        curchangecount++;
                    }
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgzoomToFitChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).ZoomToFit;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InZoomToFit;

                    if ((strCurVal != null) && (strInVal != null))
                    {
                        // Zoom compares after trimming and lower-casing, so only a different
                        // choice is written, not a difference in case or spacing.
                        if (!strCurVal.ToLower().Trim().Equals(strInVal.ToLower().Trim()))
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ParamzoomToFitINIKeyName,
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ZoomToFit,

                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).RegZoomToFit);
                            curchangecount++;
                        }
                    }
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgScalingMethodChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).ScalingMethod;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InScalingMethod;

                    if ((strCurVal != null) && (strInVal != null))
                    {
                        // Scaling method uses the same trim and lower-case comparison as zoom.
                        if (!strCurVal.Trim().ToLower().Equals(strInVal.Trim().ToLower()))
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ParamScalingMethodINIKeyName,
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ScalingMethod,

                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).RegScalingMethod);
                            curchangecount++;
                        }
                    }

                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgScalingFactorChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).ScalingFactor;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InScalingFactor;

                    if ((strInVal != null) && (strCurVal != null))
                    {
                        // Scaling factor and ratio compare as text without case, so "1.5" against
                        // "1.50" is a change even though the numbers are equal.
                        if (!strCurVal.ToLower().Equals(strInVal.ToLower()))
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ParamScalingFactorINIKeyName,
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ScalingFactor,

                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).RegScalingFactor);
                            curchangecount++;
                        }
                    }

                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgScalingRatioChanged == 2)
                {
                    string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).ScalingRatio;
                    string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i]).InScalingRatio;

                    if ((strInVal != null) && (strCurVal != null))
                    {
                        if (!strCurVal.ToLower().Equals(strInVal.ToLower()))
                        {
                            checkAndAddChangedImageSettingToIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ParamScalingRatioINIKeyName,
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).ScalingRatio,

                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).RegScalingRatio);
                            curchangecount++;
                        }
                    }

                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                              ImageSettings[i])))
                                            .ParamImgPDFPassWordChanged == 2)
                {
                    // The password is written only for PDF entries, as the trimmed text stored by
                    // its textbox handler.
                    if (pIMType == UIViewImagePanelType.panelPDF)
                    {
                        string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).PDFPassWord;
                        string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).InPDFPassWord;

                        if ((strInVal != null) && (strCurVal != null))
                        {
                            if (!strCurVal.ToLower().Equals(strInVal.ToLower()))
                            {
                                checkAndAddChangedImageSettingToIniObjList(
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                                   ImageSettings[i]).ParamPDFPassWordINIKeyName,
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                                   ImageSettings[i]).PDFPassWord,

                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                                   ImageSettings[i]).RegPDFPassWord);
                                curchangecount++;
                            }
                        }
                    }
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).
                                                           ImageSettings[i])))
                                                           .ParamImgJPGSmoothingSupportChanged == 2)
                {
                    // JPG smoothing is written only for color entries, as the lower-case text
                    // stored by its checkbox handler.
                    if (pIMType == UIViewImagePanelType.panelColor)
                    {
                        string strCurVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).JPGSmoothingSupport;
                        string strInVal = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                               ImageSettings[i]).InJPGSmoothingSupport;

                        if ((strInVal != null) && (strCurVal != null))
                        {
                            if (!strCurVal.ToLower().Equals(strInVal.ToLower()))
                            {
                                checkAndAddChangedImageSettingToIniObjList(
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                                   ImageSettings[i]).ParamJPGSmoothingSupportINIKeyName,
                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                                   ImageSettings[i]).JPGSmoothingSupport,

                                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                                   ImageSettings[i]).RegJPGSmoothingSupport);
                                curchangecount++;
                            }
                        }
                    }
                }
            }
            // True when at least one write was attempted for any entry in range.
            if (curchangecount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///  this is called only if the key is for image input settings, key and value are pre-checked for
        ///  their validity before calling this function.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool checkAndAddChangedImageSettingToIniObjList(string key, string val, string datatype)
        {
            // Updates or appends one key in FormMain.ImageCategoryINIObjList. A null or empty key
            // or val returns false with no change. Keys compare without case and the first match
            // is updated: its KeyValue becomes val, or "#" + val when datatype is "REG_DWORD".
            // Example: an existing "color brightness" entry with key "Color Brightness", val "15"
            // and datatype "REG_DWORD" ends with KeyValue "#15".
            bool blistmodficationdone = false;

            ////check if the key or val are null or empty string.
            if (key == null) return false;
            if (val == null) return false;
            if (key.Equals("")) return false;
            if (val.Equals("")) return false;

            // A linear scan that stops at the first match; later entries with the same key are
            // left as they are.
            for (int i = 0; i < FormMain.ImageCategoryINIObjList.Count; i++)
            {
                iniParam curi = (iniParam)FormMain.ImageCategoryINIObjList[i];
                if (key.ToLower().Equals((curi.Key).ToLower()))
                {
                    blistmodficationdone = true;
                    // A null datatype takes the plain branch and stores val unchanged.
                    if ((datatype != null) && (datatype.Equals("REG_DWORD")))
                    {
                        ((iniParam)FormMain.ImageCategoryINIObjList[i]).KeyValue = String.Format("#" + val);
                    }
                    else
                    {
                        ((iniParam)FormMain.ImageCategoryINIObjList[i]).KeyValue = val;
                    }
                    return blistmodficationdone;
                }
            }
            // Unlike the update branch, no "#" is added here; val and datatype go to the iniParam
            // constructor as they are.
            FormMain.ImageCategoryINIObjList.Add(new iniParam(key, val, datatype));
            return true;
        }

        /// <summary>
        /// Removes the first entry of FormMain.ImageCategoryINIObjList whose key matches without
        /// case, and returns true only when one was removed. A null or empty key returns false. The
        /// defaults pass uses it so that a setting reset to default has no key in the list. Only
        /// one entry goes per call.
        /// </summary>
        public static bool checkAndRemoveDefaultImageSettingFromIniObjList(string key)
        {
            bool blistmodficationdone = false;

            ////check if the key or val are null or empty string.
            if (key == null) return false;
            if (key.Equals("")) return false;

            for (int i = 0; i < FormMain.ImageCategoryINIObjList.Count; i++)
            {
                iniParam curi = (iniParam)FormMain.ImageCategoryINIObjList[i];
                if (key.ToLower().Equals((curi.Key).ToLower()))
                {
                    blistmodficationdone = true;
                    // Returning right after RemoveAt keeps the loop from walking the shifted list.
                    FormMain.ImageCategoryINIObjList.RemoveAt(i);
                    return blistmodficationdone;
                }
            }

            return blistmodficationdone;
        }

        /// <summary>
        ///  this is called only if the key is for image input settings, key and value are pre-checked for
        ///  their validity before calling this function.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static bool ChangeImageSettingToDefaultAfterErrIniObjList(string key, string val, string datatype)
        {
            // Same update-or-append logic as checkAndAddChangedImageSettingToIniObjList, but
            // static and public, so it needs no dialog instance. Null or empty input returns
            // false. A key match without case receives val, or "#" + val for "REG_DWORD";
            // otherwise a new iniParam is appended and true is returned.
            bool blistmodficationdone = false;

            ////check if the key or val are null or empty string.
            if (key == null) return false;
            if (val == null) return false;
            if (key.Equals("")) return false;
            if (val.Equals("")) return false;

            for (int i = 0; i < FormMain.ImageCategoryINIObjList.Count; i++)
            {
                iniParam curi = (iniParam)FormMain.ImageCategoryINIObjList[i];
                if (key.ToLower().Equals((curi.Key).ToLower()))
                {
                    blistmodficationdone = true;
                    if ((datatype != null) && (datatype.Equals("REG_DWORD")))
                    {
                        ((iniParam)FormMain.ImageCategoryINIObjList[i]).KeyValue = String.Format("#" + val);
                    }
                    else
                    {
                        ((iniParam)FormMain.ImageCategoryINIObjList[i]).KeyValue = val;
                    }
                    return blistmodficationdone;
                }
            }
            FormMain.ImageCategoryINIObjList.Add(new iniParam(key, val, datatype));
            return true;
        }

        /// <summary>
        /// Removal pass of OK, run before updateIniObjListForImageObject. For each entry in range,
        /// a field flagged 1 has its key removed from FormMain.ImageCategoryINIObjList. Only
        /// setAllCurToDefaultsForImageObject sets flag 1, so only fields reset by Restore defaults
        /// and not edited since are affected. Returns true when any removal was attempted, whether
        /// or not the key was present.
        /// </summary>
        public bool updateIniObjListToDefaultsForImageObject(bool bObjectTargetMode, int index)
        {
            int curchangecount = 0;
            int startIndex = 0, endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            ////set target start and end indexes here only , curretnly only one object setting is allowed.
            if (bObjectTargetMode)
            {
                startIndex = 0;
                endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            }
            else
            {
                startIndex = index;
                endindex = index;
            }

            for (int i = startIndex; i <= endindex; i++)
            {
                UIViewImagePanelType pIMType =
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).UIPanelImageType;

                // Brightness and contrast keys are removed only for bitonal and color entries, the
                // same types whose flags the defaults reset sets.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                                         .ParamImgBrightnessChanged == 1)
                {
                    if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                        (pIMType == UIViewImagePanelType.panelColor))
                    {
                        checkAndRemoveDefaultImageSettingFromIniObjList(
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                   .ParamBrightnessINIKeyName);
                        curchangecount++;
                    }
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                                      .ParamImgContrastChanged == 1)
                {
                    if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                        (pIMType == UIViewImagePanelType.panelColor))
                    {
                        checkAndRemoveDefaultImageSettingFromIniObjList(
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                   .ParamcContrastINIKeyName);
                        curchangecount++;
                    }
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgImageRotationChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                   .ParamImageRotationINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                         .ParamImgImageSmoothChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamImageSmoothINIKeyName);
                    curchangecount++;
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                         .ParamImgLocationXChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamLocationXINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                         .ParamImgLocationYChanged == 1)
                {
                    // Here the count is raised before the call rather than after; the result is
                    // the same because the helper's return value is not used.
                    curchangecount++;
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamLocationYINIKeyName);
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                  .ParamImgRectXChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamRectXINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                 .ParamImgRectYChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamRectYINIKeyName);
                    curchangecount++;
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                        .ParamImgRectWidthChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamRectWidthINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                          .ParamImgRectHeightChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamRectHeightINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                      .ParamImgInvertColorsChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamInvertColorsINIKeyName);
                    curchangecount++;
                }

                // setAllCurToDefaultsForImageObject flags line preservation 1 for every type, but
                // its key is removed only for bitonal and color entries.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                  .ParamImgLinePreserveChanged == 1)
                {
                    if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                        (pIMType == UIViewImagePanelType.panelColor))
                    {
                        checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                   .ParamLinePreserveINIKeyName);
                        curchangecount++;
                    }
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgMirrorHorzChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                   .ParamMirrorHorzINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgMirrorVertChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                   .ParamMirrorVertINIKeyName);
                    curchangecount++;
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgzoomToFitChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamzoomToFitINIKeyName);
                    curchangecount++;
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgScalingMethodChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamScalingMethodINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgScalingFactorChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamScalingFactorINIKeyName);
                    curchangecount++;
                }
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgScalingRatioChanged == 1)
                {
                    checkAndRemoveDefaultImageSettingFromIniObjList(
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamScalingRatioINIKeyName);
                    curchangecount++;
                }

                // The password and JPG smoothing flags are set to 1 only for PDF and color entries
                // respectively, and the panel checks here match.
                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                              .ParamImgPDFPassWordChanged == 1)
                {
                    if (pIMType == UIViewImagePanelType.panelPDF)
                    {
                        checkAndRemoveDefaultImageSettingFromIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                         .ParamPDFPassWordINIKeyName);
                        curchangecount++;
                    }
                }

                if (((ParamImages)((((prizmConfig)prizmconfigObject[0]).ImageSettings[i])))
                                                           .ParamImgJPGSmoothingSupportChanged == 1)
                {
                    if (pIMType == UIViewImagePanelType.panelColor)
                    {
                        checkAndRemoveDefaultImageSettingFromIniObjList(
                                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i])
                                                             .ParamJPGSmoothingSupportINIKeyName);
                        curchangecount++;
                    }
                }
            }
            // A nonzero count means at least one removal was attempted.
            if (curchangecount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Restore-defaults core. Copies each *Deflt field into the current field of the entries in
        /// range and sets that field's flag to 1, marking it for key removal on OK. Brightness and
        /// contrast are reset only for bitonal and color, the password only for PDF, and JPG
        /// smoothing only for color; the other fields are reset for every type. The snapshots are
        /// untouched, so Cancel still restores the opening values.
        /// </summary>
        public void setAllCurToDefaultsForImageObject(bool bObjectTargetMode, int index)
        {
            int startIndex = 0, endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            ////set target start and end indexes here only , curretnly only one object setting is allowed.
            if (bObjectTargetMode)
            {
                startIndex = 0;
                endindex = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count) - 1;
            }
            else
            {
                startIndex = index;
                endindex = index;
            }
            for (int i = startIndex; i <= endindex; i++)
            {
                UIViewImagePanelType pIMType =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).UIPanelImageType;
                // Other panel types keep their brightness and contrast values and flags.
                if ((pIMType == UIViewImagePanelType.panelBitonal) ||
                    (pIMType == UIViewImagePanelType.panelColor))
                {
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgBrightnessChanged = 1;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Brightness =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).BrightnessDeflt;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgContrastChanged = 1;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).Contrast =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ContrastDeflt;

                }

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgImageRotationChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageRotation =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageRotationDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgImageSmoothChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageSmooth =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ImageSmoothDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgLocationXChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationX =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationXDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgLocationYChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationY =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LocationYDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgRectXChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectX =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectXDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgRectYChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectY =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectYDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgRectWidthChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectWidth =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectWidthDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgRectHeightChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectHeight =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).RectHeightDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgInvertColorsChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InvertColors =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).InvertColorsDeflt;

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgLinePreserveChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LinePreserve =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).LinePreserveDeflt;

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgMirrorHorzChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorHorz =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorHorzDeflt;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgMirrorVertChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorVert =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).MirrorVertDeflt;

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgzoomToFitChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ZoomToFit =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ZoomToFitDeflt;

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgScalingMethodChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingMethod =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingMethodDeflt;

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgScalingFactorChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingFactor =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingFactorDeflt;

                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgScalingRatioChanged = 1;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingRatio =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ScalingRatioDeflt;

                // For entries that are not PDF, the password and its flag keep what they had.
                if (pIMType == UIViewImagePanelType.panelPDF)
                {
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).PDFPassWord =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).PDFPassWordDeflt;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).
                                                                    ParamImgPDFPassWordChanged = 1;
                }

                // Only color entries get JPG smoothing reset and flagged.
                if (pIMType == UIViewImagePanelType.panelColor)
                {
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImgJPGSmoothingSupportChanged = 1;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).JPGSmoothingSupport =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).JPGSmoothingSupportDeflt;
                }
            }
        }
        #endregion image config object 3.1.5

        #region eventhandlers and related functions

        /// <summary>
        /// set zoomToFit radio buttons
        /// </summary>
        private void setZoomToFit(int index)
        {
            // Selects the initial-display button from the entry's ZoomToFit text, compared after
            // trimming and lower-casing. Null, empty or unknown text checks Full Image without
            // writing anything back. Checking a button that was not already checked raises its
            // handler, which stores that button's text and sets flag 2. For stored "full width"
            // that writes "Full Width", which OK treats as unchanged because it compares without
            // case.
            string zoomToFit =
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).ZoomToFit;

            string DefaultSetting = "Full Image";

            string ctFullWidth = "Full Width";
            string ctFullHeight = "Full Height";
            // The stored one-to-one text is "1 To 1 Ratio", not the button label "1 to 1". The
            // handlers and this method share the stored form.
            string ct1to1 = "1 To 1 Ratio";
            if (zoomToFit == null)
                zoomToFit = DefaultSetting;

            if (zoomToFit.Equals(""))
                zoomToFit = DefaultSetting;


            if (zoomToFit.ToLower().Trim().Equals(ctFullWidth.ToLower().Trim()))
            {
                m_radioButtonImgFullWidth.Checked = true;
            }
            else if (zoomToFit.ToLower().Trim().Equals(ctFullHeight.ToLower().Trim()))
            {
                m_radioButtonFullheight.Checked = true;
            }
            else if (zoomToFit.ToLower().Trim().Equals(ct1to1.ToLower().Trim()))
            {
                m_radioButtonIMGOneToOne.Checked = true;
            }
            else
            {
                m_radioButtonFullImg.Checked = true;
            }

        }

        /// <summary>
        /// Reverse mapping from the checked button to the same four stored texts; when none of the
        /// other three is checked it returns "Full Image".
        /// </summary>
        private string getZoomToFit(int index)
        {
            if (m_radioButtonImgFullWidth.Checked == true)
            {
                return "Full Width";
            }
            else if (m_radioButtonFullheight.Checked == true)
            {
                return "Full Height";
            }
            else if (m_radioButtonIMGOneToOne.Checked == true)
            {
                return "1 To 1 Ratio";
            }
            else
            {
                return "Full Image";
            }
        }

        /// <summary>
        /// set rotation radio Buttons
        /// </summary>
        /// <param name="index"></param>
        private void setRotationRadioButtons(int index)
        {
            // Selects the rotation button from the entry's ImageRotation text. Null or empty text
            // is replaced by "0 Degrees" in the entry itself, with no flag set. For the two
            // entries filled before the snapshot in showImageSettingsDialog, that text becomes the
            // snapshot value.
            string rotsetting =
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).ImageRotation;
            string DefaultSetting = "0 Degrees";

            if (rotsetting == null)
            {
                rotsetting = DefaultSetting; //default value
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).ImageRotation =
                    DefaultSetting;
            }

            if (rotsetting.Equals(""))
            {
                rotsetting = DefaultSetting; //default value
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).ImageRotation =
                    DefaultSetting;
            }

            string ctrot90deg = "90 Degrees";
            string ctrot180deg = "180 Degrees";
            string ctrot270deg = "270 Degrees";

            // Matching trims and ignores case, so " 90 degrees" selects the 90 button. Any other
            // text, "0 Degrees" included, falls through to None.
            if (rotsetting.ToLower().Trim().Equals(ctrot90deg.ToLower().Trim()))
            {
                m_radioButtonRot90.Checked = true;
            }
            else if (rotsetting.ToLower().Trim().Equals(ctrot180deg.ToLower().Trim()))
            {
                m_radioButtonRot180.Checked = true;
            }
            else if (rotsetting.ToLower().Trim().Equals(ctrot270deg.ToLower().Trim()))
            {
                m_radioButtonRot270.Checked = true;
            }
            else
            {
                m_radioButtonRotNone.Checked = true;
            }
        }

        /// <summary>
        /// Returns the checked rotation as a number of degrees, 0 when none of 90, 180 or 270 is
        /// checked.
        /// </summary>
        private int getRotationSetting(int index)
        {
            if (m_radioButtonRot90.Checked == true)
            {
                return 90;
            }
            else if (m_radioButtonRot180.Checked == true)
            {
                return 180;
            }
            else if (m_radioButtonRot270.Checked == true)
            {
                return 270;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// set Mirror checkboxes
        /// </summary>
        /// <param name="index"></param>
        private void setMirrorSettings(int index)
        {
            // Loads both mirror checkboxes from the entry. A checkbox raises CheckedChanged only
            // when its state changes, and the handlers compare with the model before writing, so
            // loading never flags these fields.
            bool mirrorhorzsetting =
                (((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).MirrorHorz);
            bool mirrorvertsetting =
                (((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).MirrorVert);

            if (mirrorhorzsetting == true)
            {
                m_checkBoxMirrorHoriz.Checked = true;
            }
            else
            {
                m_checkBoxMirrorHoriz.Checked = false;
            }

            if (mirrorvertsetting == true)
            {
                m_checkBoxMirrorVert.Checked = true;
            }
            else
            {
                m_checkBoxMirrorVert.Checked = false;
            }
        }

        /// <summary>
        /// Returns the horizontal checkbox state as shown, which can differ from the stored value
        /// until the handler has run.
        /// </summary>
        private bool getHorzMirrorSetting(int index)
        {
            if (m_checkBoxMirrorHoriz.Checked == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Vertical counterpart of getHorzMirrorSetting.
        /// </summary>
        private bool getVertMirrorSetting(int index)
        {
            if (m_checkBoxMirrorVert.Checked == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// set Image enhancement settig Checkboxes
        /// </summary>
        /// <param name="index"></param>
        private void setIMEnhanceSettings(int index)
        {
            // Loads the enhancement checkboxes and shows or hides their group: hidden for CAD and
            // PDF, shown otherwise. Invert is loaded for every type, Preserve Lines only for
            // bitonal, and Smoothing and Enhanced JPEG Decoding only for color. Other types leave
            // those boxes in the state the previous entry left.
            bool InvImagesetting = (((ParamImages)((prizmConfig)
                                        prizmconfigObject[0]).ImageSettings[index]).InvertColors);
            bool lnpreservesetting = (((ParamImages)((prizmConfig)
                        prizmconfigObject[0]).ImageSettings[index]).LinePreserve);

            UIViewImagePanelType pIMType =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).UIPanelImageType;

            if ((pIMType == UIViewImagePanelType.panelCAD) ||
                (pIMType == UIViewImagePanelType.panelPDF))
            {
                groupBoxIMEnhancement.Visible = false;
            }
            else
            {
                groupBoxIMEnhancement.Visible = true;
            }

            if (InvImagesetting == true)
            {
                m_checkBoxInvert.Checked = true;
            }
            else
            {
                m_checkBoxInvert.Checked = false;
            }
            // Preserve Lines is loaded only for bitonal; the selection handler hides the box for
            // the other types.
            if ((pIMType == UIViewImagePanelType.panelBitonal))
            {
                if (lnpreservesetting == true)
                    m_checkBoxPreserveLines.Checked = true;
                else
                    m_checkBoxPreserveLines.Checked = false;
            }
            if ((pIMType == UIViewImagePanelType.panelColor))
            {
                //set the values of smoothing setting (boolean valiable is not available) 
                m_checkBoxSmoothing.Visible = true;
                string strsmoothsetting =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).ImageSmooth;

                // Smoothing is stored as text. Only "true", in any case, checks the box; null,
                // empty or any other text leaves it unchecked.
                if ((strsmoothsetting != null) && (!strsmoothsetting.Equals("")))
                {
                    if (strsmoothsetting.ToLower().Equals("true"))
                        m_checkBoxSmoothing.Checked = true;
                    else
                        m_checkBoxSmoothing.Checked = false;
                }
                else
                {
                    m_checkBoxSmoothing.Checked = false;
                }

                ///set enhanced jpeg decoding setting.
                m_checkBoxEnhancedJpegDecoding.Visible = true;
                // The same text rule applies to JPGSmoothingSupport, reusing the local variable.
                strsmoothsetting =
                        ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[index]).JPGSmoothingSupport;
                if ((strsmoothsetting != null) && (!strsmoothsetting.Equals("")))
                {
                    if (strsmoothsetting.ToLower().Equals("true"))
                        m_checkBoxEnhancedJpegDecoding.Checked = true;
                    else
                        m_checkBoxEnhancedJpegDecoding.Checked = false;
                }
                else
                {
                    m_checkBoxEnhancedJpegDecoding.Checked = false;
                }
            }
        }

        /// <summary>
        /// set panel values
        /// </summary>
        /// <param name="i"></param>
        private void setPanelValues(int i)
        {
            // Fills every control shared by all panel types from entry i. Each assignment can
            // raise a handler that writes to the entry at the list box's SelectedIndex, so this
            // must run only when i equals that index, as it does from the selection handler.
            setRotationRadioButtons(i);
            setZoomToFit(i);
            setMirrorSettings(i);
            setIMEnhanceSettings(i);
            setScalingMethodRadioButtons(i);
            setNumericScalingfactorValue(i);
            setNumericScalingRatioValue(i);
            setNumericLocationXValue(i);
            setNumericLocationYValue(i);
            setNumericRectXValue(i);
            setNumericRectYValue(i);
            setNumericRectWidthValue(i);
            setNumericRectHeightValue(i);
        }

        /// <summary>
        /// code to update the panel settings for newly selected 
        /// panel in the list box
        /// </summary>
        private void m_ImageSettingsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reconfigures the panel for the newly selected entry: visibility first, by panel
            // type, then values through setPanelValues and the type-specific loaders. By this
            // point the selection has already changed, so any handler the loading raises writes to
            // the new entry, not the previous one.
            int i = m_ImageSettingsListBox.SelectedIndex;
            // Returns while no config is loaded, which covers selection events raised by data
            // binding before showImageSettingsDialog fills prizmconfigObject.
            if (prizmconfigObject.Count == 0)
                return;

            int NumInSettings = (((prizmConfig)prizmconfigObject[0]).ImageSettings.Count);
            // SelectedIndex is -1 when nothing is selected; that and any index past the entries
            // return without touching the controls.
            if ((i < 0) || (i >= NumInSettings)) return;
            int InSettingsID =
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).ParamImageTypeID;
            UIViewImagePanelType pIMType =
                            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[i]).UIPanelImageType;

            // Unknown panel types reach the default case and leave every control as the previous
            // entry left it.
            switch (pIMType)
            {
                case UIViewImagePanelType.panelBitonal:
                    {
                        m_checkBoxSmoothing.Visible = false;
                        m_checkBoxEnhancedJpegDecoding.Visible = false;

                        // Brightness and contrast are shown only for color entries, so their
                        // trackbars are not loaded for bitonal ones.
                        groupBoxBrightness.Visible = false;
                        groupBoxContrast.Visible = false;

                        groupBoxPDFPswd.Visible = false;



                        // Bitonal entries label the box "Invert" and the other types "Invert
                        // Colors"; both labels edit InvertColors.
                        m_checkBoxPreserveLines.Visible = true;
                        m_checkBoxInvert.Text = "Invert";

                        setPanelValues(i);

                        setScalingMethodRadioButtons(i);

                        break;
                    }
                case UIViewImagePanelType.panelColor:
                    {
                        m_checkBoxSmoothing.Visible = true;
                        m_checkBoxEnhancedJpegDecoding.Visible = true;


                        groupBoxBrightness.Visible = true;
                        groupBoxContrast.Visible = true;

                        groupBoxPDFPswd.Visible = false;

                        m_checkBoxPreserveLines.Visible = false;
                        m_checkBoxInvert.Text = "Invert Colors";
                        // Color entries also load the trackbars. Each trackbar load sets its
                        // textbox, and the textbox handler writes the same number back with flag
                        // 2; OK filters this out by comparing with the snapshot.
                        setPanelValues(i);
                        setContrastTrackerValue(i);
                        setBrightnessTrackerValue(i);

                        break;
                    }
                case UIViewImagePanelType.panelPDF:
                    {
                        m_checkBoxSmoothing.Visible = false;
                        m_checkBoxEnhancedJpegDecoding.Visible = false;

                        groupBoxBrightness.Visible = false;
                        groupBoxContrast.Visible = false;

                        groupBoxPDFPswd.Visible = true;
                        m_checkBoxPreserveLines.Visible = false;
                        setRotationRadioButtons(i);
                        m_checkBoxInvert.Text = "Invert Colors";
                        setPanelValues(i);
                        // Setting the text raises TextChanged when the shown text changes. That
                        // handler stores the trimmed text and sets the password flag to 2.
                        m_textBoxPDFPassword.Text = ((ParamImages)((prizmConfig)
                                                   prizmconfigObject[0]).ImageSettings[i]).PDFPassWord;

                        break;
                    }
                // CAD entries show only the shared groups; setIMEnhanceSettings hides their
                // enhancement group.
                case UIViewImagePanelType.panelCAD:
                    {
                        m_checkBoxSmoothing.Visible = false;
                        m_checkBoxEnhancedJpegDecoding.Visible = false;

                        groupBoxBrightness.Visible = false;
                        groupBoxContrast.Visible = false;
                        groupBoxPDFPswd.Visible = false;
                        m_checkBoxPreserveLines.Visible = false;
                        setRotationRadioButtons(i);
                        m_checkBoxInvert.Text = "Invert Colors";
                        setPanelValues(i);

                        break;
                    }
                default:
                    break;
            }
        }

       

        private void groupBoxScaling_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being checked, so
        /// each handler acts only when its own button is now checked. It stores the text
        /// setZoomToFit maps back to the button and sets flag 2.
        /// </summary>
        private void m_radioButtonImgFullWidth_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonImgFullWidth.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ZoomToFit = "Full Width";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[m_ImageSettingsListBox.SelectedIndex])
                                               .ParamImgzoomToFitChanged = 2;
            }
        }

        /// <summary>
        /// Stores "Full Height", which setZoomToFit maps back to this button.
        /// </summary>
        private void m_radioButtonFullheight_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonFullheight.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ZoomToFit = "Full Height";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgzoomToFitChanged = 2;
            }
        }

        /// <summary>
        /// Stores "Full Image", which is also the fallback setZoomToFit uses for unknown text.
        /// </summary>
        private void m_radioButtonFullImg_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonFullImg.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ZoomToFit = "Full Image";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgzoomToFitChanged = 2;
            }
        }

        /// <summary>
        /// Stores "1 To 1 Ratio", the form setZoomToFit looks for.
        /// </summary>
        private void m_radioButtonIMGOneToOne_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonIMGOneToOne.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ZoomToFit = "1 To 1 Ratio";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgzoomToFitChanged = 2;
            }
        }

        /// <summary>
        /// None stores "0 Degrees", which setRotationRadioButtons maps back to None through its
        /// fallback branch.
        /// </summary>
        private void m_radioButtonRotNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRotNone.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ImageRotation = "0 Degrees";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                     ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgImageRotationChanged = 2;
            }
        }

        /// <summary>
        /// Stores "90 Degrees" for the selected entry with flag 2.
        /// </summary>
        private void m_radioButtonRot90_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRot90.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ImageRotation = "90 Degrees";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                     ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgImageRotationChanged = 2;
            }
        }

        /// <summary>
        /// Stores "180 Degrees" for the selected entry with flag 2.
        /// </summary>
        private void m_radioButtonRot180_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRot180.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ImageRotation = "180 Degrees";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                     ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgImageRotationChanged = 2;
            }
        }

        /// <summary>
        /// Stores "270 Degrees" for the selected entry with flag 2.
        /// </summary>
        private void m_radioButtonRot270_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRot270.Checked == true)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ImageRotation = "270 Degrees";
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                     ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                     ParamImgImageRotationChanged = 2;
            }
        }

        /// <summary>
        /// Compares the model with the box before writing, so loading the box from the model sets
        /// no flag; only a real difference stores the value and sets flag 2.
        /// </summary>
        private void m_checkBoxMirrorVert_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tempval = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 MirrorVert;
            if (tempval != m_checkBoxMirrorVert.Checked)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).MirrorVert =
                                                                        m_checkBoxMirrorVert.Checked;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgMirrorVertChanged = 2;
            }
        }

        /// <summary>
        /// Horizontal counterpart with the same compare-first rule.
        /// </summary>
        private void m_checkBoxMirrorHoriz_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tempval = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                            ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                    MirrorHorz;
            if (tempval != m_checkBoxMirrorHoriz.Checked)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).MirrorHorz =
                                                                        m_checkBoxMirrorHoriz.Checked;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                              ParamImgMirrorHorzChanged = 2;
            }
        }

        /// <summary>
        /// Zoom to fit disables the centering and rectangle groups and both numeric scaling
        /// controls, then stores "ZoomToFit Method" with flag 2. All of this is skipped while the
        /// stored method is null or empty, so for such an entry a click changes neither the model
        /// nor which controls are enabled.
        /// </summary>
        private void m_radioButtonZOOMtoFITmethod_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonZOOMtoFITmethod.Checked == true)
            {
                string strScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 ScalingMethod;
                // The same null-or-empty guard appears in all six scaling-method handlers.
                if ((strScalingMethod != null) && (!strScalingMethod.Equals("")))
                {
                    groupBox4.Enabled = false;
                    groupBox5.Enabled = false;

                    m_numericUpDownScalingFactor.Enabled = false;
                    m_numericUpDownScalingRatio.Enabled = false;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingMethod =
                                                                        "ZoomToFit Method";
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgScalingMethodChanged = 2;
                }
            }
        }

        /// <summary>
        /// Rectangle method: only the rectangle group (groupBox5) is enabled, and "Rectangle
        /// Method" is stored.
        /// </summary>
        private void m_radioButtonRectMethod_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRectMethod.Checked == true)
            {
                string strScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 ScalingMethod;
                if ((strScalingMethod != null) && (!strScalingMethod.Equals("")))
                {
                    groupBox4.Enabled = false;
                    groupBox5.Enabled = true;

                    m_numericUpDownScalingFactor.Enabled = false;
                    m_numericUpDownScalingRatio.Enabled = false;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingMethod =
                                                                        "Rectangle Method";
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgScalingMethodChanged = 2;
                }
            }
        }

        /// <summary>
        /// Factor plus location: the centering group (groupBox4) and the factor control are
        /// enabled, and "Factor Plus Location Method" is stored.
        /// </summary>
        private void m_radioButtonFactorLocationMethod_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonFactorLocationMethod.Checked == true)
            {
                string strScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 ScalingMethod;
                if ((strScalingMethod != null) && (!strScalingMethod.Equals("")))
                {
                    groupBox4.Enabled = true;
                    groupBox5.Enabled = false;

                    m_numericUpDownScalingFactor.Enabled = true;
                    m_numericUpDownScalingRatio.Enabled = false;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingMethod =
                                                                        "Factor Plus Location Method";
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgScalingMethodChanged = 2;
                }
            }
        }

        /// <summary>
        /// Factor only: the factor control is the only one enabled, and "Factor Method" is stored.
        /// </summary>
        private void m_radioButtonFactorMethod_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonFactorMethod.Checked == true)
            {
                string strScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 ScalingMethod;
                if ((strScalingMethod != null) && (!strScalingMethod.Equals("")))
                {
                    groupBox4.Enabled = false;
                    groupBox5.Enabled = false;

                    m_numericUpDownScalingFactor.Enabled = true;
                    m_numericUpDownScalingRatio.Enabled = false;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingMethod =
                                                                        "Factor Method";
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgScalingMethodChanged = 2;
                }
            }
        }

        /// <summary>
        /// Ratio plus location: the centering group and the ratio control are enabled, and "Ratio
        /// Plus Location Method" is stored.
        /// </summary>
        private void m_radioButtonRatioLocation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRatioLocation.Checked == true)
            {
                string strScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 ScalingMethod;
                if ((strScalingMethod != null) && (!strScalingMethod.Equals("")))
                {
                    groupBox4.Enabled = true;
                    groupBox5.Enabled = false;

                    m_numericUpDownScalingFactor.Enabled = false;
                    m_numericUpDownScalingRatio.Enabled = true;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingMethod =
                                                                        "Ratio Plus Location Method";
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgScalingMethodChanged = 2;
                }
            }
        }

        /// <summary>
        /// Ratio only: the ratio control is the only one enabled, and "Ratio Method" is stored.
        /// </summary>
        private void m_radioButtonRatioMethod_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_radioButtonRatioMethod.Checked == true)
            {
                string strScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                                 ScalingMethod;
                if ((strScalingMethod != null) && (!strScalingMethod.Equals("")))
                {
                    groupBox4.Enabled = false;
                    groupBox5.Enabled = false;

                    m_numericUpDownScalingFactor.Enabled = false;
                    m_numericUpDownScalingRatio.Enabled = true;
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingMethod =
                                                                        "Ratio Method";
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                      ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                             ParamImgScalingMethodChanged = 2;
                }
            }
        }

        /// <summary>
        /// Checks the scaling-method button that matches the stored text and applies the same
        /// enabling as that button's handler. The panel stays consistent even when no
        /// CheckedChanged fires because the button was already checked. Matching trims and ignores
        /// case, so "ratio method" selects Ratio Only; null, empty or unknown text selects zoom to
        /// fit.
        /// </summary>
        private void setScalingMethodRadioButtons(int index)
        {
            string ScalingMethod = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                       ImageSettings[index]).ScalingMethod;
            if (ScalingMethod == null)
                ScalingMethod = "ZoomToFit Method";

            if (ScalingMethod.ToLower().Trim().Equals(""))
                ScalingMethod = "ZoomToFit Method";

            // These are the texts the scaling handlers store; the zoom-to-fit form is "ZoomToFit
            // Method".
            string ctoptRect = "Rectangle Method";
            string ctoptFLM = "Factor Plus Location Method";
            string ctoptFactor = "Factor Method";
            string ctoptRLM = "Ratio Plus Location Method";
            string ctoptRatio = "Ratio Method";
            if (ScalingMethod.ToLower().Trim().Equals(ctoptRect.ToLower().Trim()))
            {
                m_radioButtonRectMethod.Checked = true;
                groupBox4.Enabled = false;
                groupBox5.Enabled = true;
                m_numericUpDownScalingFactor.Enabled = false;
                m_numericUpDownScalingRatio.Enabled = false;
            }
            else if (ScalingMethod.ToLower().Trim().Equals(ctoptFLM.ToLower().Trim()))
            {
                m_radioButtonFactorLocationMethod.Checked = true;
                groupBox4.Enabled = true;
                groupBox5.Enabled = false;
                m_numericUpDownScalingFactor.Enabled = true;
                m_numericUpDownScalingRatio.Enabled = false;
            }
            else if (ScalingMethod.ToLower().Trim().Equals(ctoptFactor.ToLower().Trim()))
            {
                m_radioButtonFactorMethod.Checked = true;
                groupBox4.Enabled = false;
                groupBox5.Enabled = false;
                m_numericUpDownScalingFactor.Enabled = true;
                m_numericUpDownScalingRatio.Enabled = false;
            }
            else if (ScalingMethod.ToLower().Trim().Equals(ctoptRLM.ToLower().Trim()))
            {
                m_radioButtonRatioLocation.Checked = true;
                groupBox4.Enabled = true;
                groupBox5.Enabled = false;
                m_numericUpDownScalingFactor.Enabled = false;
                m_numericUpDownScalingRatio.Enabled = true;
            }
            else if (ScalingMethod.ToLower().Trim().Equals(ctoptRatio.ToLower().Trim()))
            {
                m_radioButtonRatioMethod.Checked = true;
                groupBox4.Enabled = false;
                groupBox5.Enabled = false;
                m_numericUpDownScalingFactor.Enabled = false;
                m_numericUpDownScalingRatio.Enabled = true;
            }
            else
            {
                m_radioButtonZOOMtoFITmethod.Checked = true;
                groupBox4.Enabled = false;
                groupBox5.Enabled = false;
                m_numericUpDownScalingFactor.Enabled = false;
                m_numericUpDownScalingRatio.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a code for the checked scaling button: 1 rectangle, 2 factor plus location, 3
        /// factor, 4 ratio plus location, 5 ratio, and 0 for zoom to fit or no button.
        /// </summary>
        private int getScalingMethodSetting(int index)
        {
            if (m_radioButtonRectMethod.Checked == true)
            {
                return 1;
            }
            else if (m_radioButtonFactorLocationMethod.Checked == true)
            {
                return 2;
            }
            else if (m_radioButtonFactorMethod.Checked == true)
            {
                return 3;
            }
            else if (m_radioButtonRatioLocation.Checked == true)
            {
                return 4;
            }
            else if (m_radioButtonRatioMethod.Checked == true)
            {
                return 5;
            }

            return 0;
        }

        /// <summary>
        /// Stores the control's decimal as current-culture text and sets flag 2. ValueChanged also
        /// fires when setNumericScalingfactorValue loads a number that differs from the control's
        /// previous value, so selecting such an entry flags it too. The text comparison on OK then
        /// decides whether anything is written.
        /// </summary>
        private void m_numericUpDownScalingFactor_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingFactor
                                                             = m_numericUpDownScalingFactor.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                     ParamImgScalingFactorChanged = 2;
        }

        /// <summary>
        /// Scroll is raised only by the user moving the trackbar, not by code that sets its Value.
        /// </summary>
        private void m_TrackBarBrightness_Scroll(object sender, System.EventArgs e)
        {
            // Assigning the text raises m_TextBoxBrightness_TextChanged, which already stores the
            // number and the flag; the lines below repeat that with the same number.
            m_TextBoxBrightness.Text = ("" + m_TrackBarBrightness.Value);
            try
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                    ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                         Brightness = Convert.ToInt32(m_TextBoxBrightness.Text);
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                ParamImgBrightnessChanged = 2;
            }
            catch (Exception) // bad format string
            {
            }
        }

        /// <summary>
        /// Contrast counterpart of the brightness Scroll handler, with the same textbox round trip.
        /// </summary>
        private void m_TrackBarContrast_Scroll(object sender, System.EventArgs e)
        {
            m_TextBoxContrast.Text = ("" + m_TrackBarContrast.Value);
            try
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                    ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                         Contrast = Convert.ToInt32(m_TextBoxContrast.Text);
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                          ParamImgContrastChanged = 2;
            }
            catch (Exception) // bad format string
            {
            }
        }

        /// <summary>
        /// Loads the brightness trackbar, whose range of -100 to 100 comes from
        /// InitializeComponent. Setting Value from code raises no Scroll, but the text assignment
        /// raises TextChanged, which stores the same number and sets the brightness flag to 2.
        /// </summary>
        private void setBrightnessTrackerValue(int index)
        {
            m_TrackBarBrightness.Value = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[index]).Brightness;
            try
            {
                m_TextBoxBrightness.Text = Convert.ToString(m_TrackBarBrightness.Value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same sequence for contrast: trackbar first, then its textbox, whose handler sets the
        /// contrast flag to 2.
        /// </summary>
        private void setContrastTrackerValue(int index)
        {
            m_TrackBarContrast.Value = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                                  ImageSettings[index]).Contrast;
            m_TextBoxContrast.Text = Convert.ToString(m_TrackBarContrast.Value);
        }

        /// <summary>
        /// Marks the close as an OK close before setting DialogResult. FormClosing runs as the form
        /// then closes and must see this flag to skip its Cancel restore.
        /// </summary>
        private void m_buttonIMSettingsOK_Click(object sender, System.EventArgs e)
        {
            bUsingOKbutton = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void m_buttonIMSeetingsCancel_Click(object sender, System.EventArgs e)
        {
            // Restores every entry, not only the selected one, because several image types may
            // have been edited before cancelling. The change flags are cleared.
            setImagesettingsCurValuesToInputForCancel(true, 0);
            // The Cancel button already carries DialogResult.Cancel from InitializeComponent; this
            // assignment gives the same result when the method is called from FormClosing.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Loads the factor control from stored text. Null or empty becomes "0.0", that is 0. Text
        /// that Convert.ToDecimal, reading with the current culture, cannot parse raises
        /// FormatException, which is swallowed, so the control keeps the previous entry's value and
        /// raises no ValueChanged. No range is set for this control in InitializeComponent, so it
        /// keeps the NumericUpDown default of 0 to 100.
        /// </summary>
        private void setNumericScalingfactorValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).ScalingFactor;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownScalingFactor.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Ratio loader with the same rules; the ratio control also keeps the default range of 0 to
        /// 100.
        /// </summary>
        private void setNumericScalingRatioValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).ScalingRatio;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownScalingRatio.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Location X loader: null or empty shows 0, and unparsable text leaves the control
        /// unchanged and raises no ValueChanged.
        /// </summary>
        private void setNumericLocationXValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).LocationX;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownLocationX.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Location Y loader with the same null, empty and format rules.
        /// </summary>
        private void setNumericLocationYValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).LocationY;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownLocationY.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Rectangle X loader with the same rules.
        /// </summary>
        private void setNumericRectXValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).RectX;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownRectX.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Rectangle Y loader with the same rules.
        /// </summary>
        private void setNumericRectYValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).RectY;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownRectY.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Rectangle width loader with the same rules.
        /// </summary>
        private void setNumericRectWidthValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).RectWidth;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownRectWidth.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        } 

        /// <summary>
        /// Rectangle height loader with the same rules.
        /// </summary>
        private void setNumericRectHeightValue(int index)
        {
            string zstring = ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                          ImageSettings[index]).RectHeight;
            if (zstring == null)
                zstring = "0.0";

            if ((zstring != null) && (zstring.Equals("")))
                zstring = "0.0";
            try
            {
                m_numericUpDownRectHeight.Value = Convert.ToDecimal(zstring);
            }
            catch (System.FormatException) // bad format string
            {
            }
        }

        /// <summary>
        /// Compares first, like the mirror handlers, so loading the box from the model does not
        /// flag LinePreserve.
        /// </summary>
        private void m_checkBoxPreserveLines_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tempval = (((ParamImages)((prizmConfig)prizmconfigObject[0]).
                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).LinePreserve);
            if (tempval != m_checkBoxPreserveLines.Checked)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).LinePreserve =
                                                                    m_checkBoxPreserveLines.Checked;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                               ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                      ParamImgLinePreserveChanged = 2;
            }
        }

        /// <summary>
        /// The stored JPG text is parsed with Convert.ToBoolean: null reads as false and "True" or
        /// "false" in any case parse. Other text, such as "" or "1", throws into the catch, so the
        /// click is not recorded for that entry. A real change is stored as lower-case "true" or
        /// "false" with flag 2.
        /// </summary>
        private void m_checkBoxEnhancedJpegDecoding_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tempval = false;
            try
            {
                tempval = Convert.ToBoolean(((ParamImages)((prizmConfig)prizmconfigObject[0]).
                    ImageSettings[m_ImageSettingsListBox.SelectedIndex]).JPGSmoothingSupport);

                if (tempval != m_checkBoxEnhancedJpegDecoding.Checked)
                {
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).JPGSmoothingSupport =
                            (Convert.ToString(m_checkBoxEnhancedJpegDecoding.Checked)).ToLower();
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                          ParamImgJPGSmoothingSupportChanged = 2;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same parse, compare and store sequence for ImageSmooth, with the same outcome for text
        /// Convert.ToBoolean rejects.
        /// </summary>
        private void m_checkBoxSmoothing_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tempval = false;
            try
            {
                tempval = Convert.ToBoolean(((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ImageSmooth);

                if (tempval != m_checkBoxSmoothing.Checked)
                {
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ImageSmooth =
                                                    (Convert.ToString(m_checkBoxSmoothing.Checked)).ToLower();
                    ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                          ParamImgImageSmoothChanged = 2;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// InvertColors is a bool, so there is no parse step; only the compare-first rule applies.
        /// </summary>
        private void m_checkBoxInvert_CheckedChanged(object sender, System.EventArgs e)
        {
            bool tempval = (((ParamImages)((prizmConfig)prizmconfigObject[0]).
                 ImageSettings[m_ImageSettingsListBox.SelectedIndex]).InvertColors);
            if (tempval != m_checkBoxInvert.Checked)
            {
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                            ImageSettings[m_ImageSettingsListBox.SelectedIndex]).InvertColors =
                                                                 m_checkBoxInvert.Checked;
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                             ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                    ParamImgInvertColorsChanged = 2;
            }
        }

        private System.Windows.Forms.SplitContainer splitContainer1;

        /// <summary>
        /// Source behind the list box. Its DataSource is replaced by the config's ImageSettings in
        /// the second constructor and in showImageSettingsDialog.
        /// </summary>
        private System.Windows.Forms.BindingSource m_prizmConfigIMSettingsBindingSource;
        /// <summary>
        /// Its SelectedIndex is the entry index every handler writes to.
        /// </summary>
        private System.Windows.Forms.ListBox m_ImageSettingsListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button m_buttonIMSeetingsCancel;
        private System.Windows.Forms.Button m_buttonIMSettingsOK;
        private System.Windows.Forms.GroupBox m_groupBoxInitialDisplay;
        private System.Windows.Forms.RadioButton m_radioButtonIMGOneToOne;
        private System.Windows.Forms.RadioButton m_radioButtonFullheight;
        private System.Windows.Forms.RadioButton m_radioButtonImgFullWidth;
        private System.Windows.Forms.RadioButton m_radioButtonFullImg;
        /// <summary>
        /// groupBox1 holds the four rotation buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton m_radioButtonRot270;
        private System.Windows.Forms.RadioButton m_radioButtonRot180;
        private System.Windows.Forms.RadioButton m_radioButtonRot90;
        private System.Windows.Forms.RadioButton m_radioButtonRotNone;
        /// <summary>
        /// groupBox2 holds the two mirror checkboxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox m_checkBoxMirrorHoriz;
        private System.Windows.Forms.CheckBox m_checkBoxMirrorVert;
        private System.Windows.Forms.GroupBox groupBoxIMEnhancement;
        private System.Windows.Forms.CheckBox m_checkBoxSmoothing;
        private System.Windows.Forms.CheckBox m_checkBoxPreserveLines;
        private System.Windows.Forms.CheckBox m_checkBoxInvert;
        /// <summary>
        /// groupBox4 holds the centering location controls; the scaling methods that include
        /// location enable it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox m_checkBoxEnhancedJpegDecoding;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown m_numericUpDownLocationY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown m_numericUpDownLocationX;
        /// <summary>
        /// groupBox5 holds the rectangle controls; only the rectangle method enables it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown m_numericUpDownRectY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown m_numericUpDownRectX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown m_numericUpDownRectHeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown m_numericUpDownRectWidth;
        private System.Windows.Forms.GroupBox groupBoxContrast;
        private System.Windows.Forms.GroupBox groupBoxBrightness;
        private System.Windows.Forms.GroupBox groupBoxScaling;
        private System.Windows.Forms.GroupBox groupBoxScalingMethod;
        private System.Windows.Forms.RadioButton m_radioButtonFactorMethod;
        private System.Windows.Forms.RadioButton m_radioButtonFactorLocationMethod;
        private System.Windows.Forms.RadioButton m_radioButtonRectMethod;
        private System.Windows.Forms.RadioButton m_radioButtonZOOMtoFITmethod;

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown m_numericUpDownScalingRatio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown m_numericUpDownScalingFactor;
        /// <summary>
        /// Brightness trackbar, -100 to 100, kept in step with m_TextBoxBrightness.
        /// </summary>
        private System.Windows.Forms.TrackBar m_TrackBarBrightness;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox m_TextBoxContrast;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TrackBar m_TrackBarContrast;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox m_TextBoxBrightness;
        private System.Windows.Forms.Button m_ButtonRestoreDefaults;
        private System.Windows.Forms.GroupBox groupBoxPDFPswd;
        private System.Windows.Forms.TextBox m_textBoxPDFPassword;


        /// <summary>
        /// Stores the decimal as text and sets the LocationX flag to 2. It also fires when
        /// setNumericLocationXValue loads a different number.
        /// </summary>
        private void m_numericUpDownLocationX_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)this.
            prizmconfigObject[0]).ImageSettings[m_ImageSettingsListBox.SelectedIndex]).LocationX = m_numericUpDownLocationX.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                    ParamImgLocationXChanged = 2;

        }

        /// <summary>
        /// Sets the flag before the value; both finish before OK reads them, so the order has no
        /// effect.
        /// </summary>
        private void m_numericUpDownLocationY_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                 ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                   ParamImgLocationYChanged = 2;
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).ImageSettings[m_ImageSettingsListBox.SelectedIndex]).LocationY = m_numericUpDownLocationY.Value.ToString();  

        }

        /// <summary>
        /// Rectangle X: stores the decimal as text and sets flag 2.
        /// </summary>
        private void m_numericUpDownRectX_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                    ImageSettings[m_ImageSettingsListBox.SelectedIndex]).RectX = m_numericUpDownRectX.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                         ParamImgRectXChanged = 2;
        }

        /// <summary>
        /// Rectangle Y: stores the decimal as text and sets flag 2.
        /// </summary>
        private void m_numericUpDownRectY_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                 ImageSettings[m_ImageSettingsListBox.SelectedIndex]).RectY = m_numericUpDownRectY.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                           ParamImgRectYChanged = 2;
        }

        /// <summary>
        /// Rectangle width: stores the decimal as text and sets flag 2.
        /// </summary>
        private void m_numericUpDownRectWidth_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).RectWidth = m_numericUpDownRectWidth.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                     ParamImgRectWidthChanged = 2;
        }

        /// <summary>
        /// Rectangle height: stores the decimal as text and sets flag 2.
        /// </summary>
        private void m_numericUpDownRectHeight_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
           ImageSettings[m_ImageSettingsListBox.SelectedIndex]).RectHeight = m_numericUpDownRectHeight.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                      ParamImgRectHeightChanged = 2;
        }
        /// <summary>
        /// Ratio: stores the decimal as current-culture text and sets flag 2; loading a different
        /// number fires it too.
        /// </summary>
        private void m_numericUpDownScalingRatio_ValueChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).ScalingRatio
                                                             = m_numericUpDownScalingRatio.Value.ToString();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                     ParamImgScalingRatioChanged = 2;
        }

        /// <summary>
        /// Resets only the selected entry's fields to their defaults, flagging them 1. It then
        /// refills the controls by calling the selection handler directly, because the selected
        /// index has not changed and the list would not raise the event on its own. While
        /// refilling, a control whose value moves raises its handler, and that handler sets the
        /// field's flag back to 2, so the fields are flagged 1 once more afterwards and their keys
        /// leave the list on OK.
        /// </summary>
        private void m_ButtonRestoreDefaults_Click(object sender, System.EventArgs e)
        {
            // The defaults go in first so that the refill below shows them.
            setAllCurToDefaultsForImageObject(false, m_ImageSettingsListBox.SelectedIndex);
            m_ImageSettingsListBox_SelectedIndexChanged(sender, e);
            // A later edit on this entry sets the edited field's flag back to 2, so only fields
            // still at their defaults keep flag 1 and lose their keys on OK.
            setAllCurToDefaultsForImageObject(false, m_ImageSettingsListBox.SelectedIndex);
        }

        /// <summary>
        /// Stores the trimmed text and sets the password flag to 2 on every text change, including
        /// the one made when a PDF entry is selected.
        /// </summary>
        private void m_textBoxPDFPassword_TextChanged(object sender, System.EventArgs e)
        {
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                  ImageSettings[m_ImageSettingsListBox.SelectedIndex]).PDFPassWord = m_textBoxPDFPassword.Text.Trim();
            ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                 ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                        ParamImgPDFPassWordChanged = 2;
        }

        /// <summary>
        /// Keeps the textbox and trackbar in step. Setting the trackbar's Value from code raises no
        /// Scroll, so this handler never loops back through m_TrackBarBrightness_Scroll.
        /// </summary>
        private void m_TextBoxBrightness_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The trackbar is assigned first because it rejects values outside -100 to 100
                // with ArgumentException. Text such as "150", allowed by the
                // three-character limit, therefore never reaches the model. Partial text such as
                // "" or "-" fails with FormatException and is ignored as well.
                m_TrackBarBrightness.Value = Convert.ToInt32(m_TextBoxBrightness.Text);


                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                             Brightness = Convert.ToInt32(m_TextBoxBrightness.Text);
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                                ParamImgBrightnessChanged = 2;
            }
            catch (System.FormatException fe)
            {
                string str = fe.Message;
            }
            catch (System.ArgumentException)
            {
            }

        }

        /// <summary>
        /// Contrast counterpart. The trackbar assignment comes first and rejects numbers outside
        /// -100 to 100, and partial text fails to parse; in both cases Contrast and its flag are
        /// left as they were.
        /// </summary>
        private void m_TextBoxContrast_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                m_TrackBarContrast.Value = Convert.ToInt32(m_TextBoxContrast.Text);


                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                        ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                             Contrast = Convert.ToInt32(m_TextBoxContrast.Text);
                ((ParamImages)((prizmConfig)prizmconfigObject[0]).
                                   ImageSettings[m_ImageSettingsListBox.SelectedIndex]).
                                                          ParamImgContrastChanged = 2;
            }
            catch (System.FormatException fe)
            {
                string str = fe.Message;
            }
            catch (System.ArgumentException)
            {
            }
        }

        /// <summary>
        /// Runs on every close. After the OK button it does nothing. Any other close, such as
        /// Escape, the Cancel button or the window's close box, runs the Cancel handler, which
        /// restores the snapshots and clears the flags; after the Cancel button this repeats a
        /// restore that changes nothing.
        /// </summary>
        private void FormImageSettings_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (bUsingOKbutton == false)
            {
                m_buttonIMSeetingsCancel_Click(sender, e);
            }
        }

        private void eventLog1_EntryWritten(object sender, System.Diagnostics.EntryWrittenEventArgs e)
        {

        }

        /// <summary>
        /// While set, showImageSettingsDialog returns true on OK and Cancel alike. In this class it
        /// is only assigned false, by the parameterless constructor.
        /// </summary>
        public static bool bRewriteINIFile;
        /// <summary>
        /// Set by the OK handler; FormClosing reads it to tell an OK close from any other.
        /// </summary>
        private bool bUsingOKbutton;
        /// <summary>
        /// Container created in InitializeComponent; it owns the binding source and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton m_radioButtonRatioLocation;
        private System.Windows.Forms.RadioButton m_radioButtonRatioMethod;
        private System.Diagnostics.EventLog eventLog1;

        #endregion eventhandlers and realted functions
    }
}
