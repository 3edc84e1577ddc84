/*
 * Edits one numeric parameter of a shared prizmConfig in a modal dialog. The constructor stores
 * the config and the parameter's index. showNumericDialog reads the parameter's name, units,
 * range, default and current setting, configures the NumericUpDown for the parameter type, and
 * shows the form. While the dialog is open, every value change is written straight back to the
 * parameter. OK keeps those live edits and reports whether the setting differs from the starting
 * value; Cancel, or closing the window, puts the saved setting and change flag back. Either way
 * the form then drops its config reference, so each instance serves one call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    public class FormNumberInput : Form
    {
        private string strTitle;
        /// <summary>
        /// ParamChanged as it was before the dialog opened, written back when the user cancels.
        /// </summary>
        private int parmChangedInVal;
        /// <summary>
        /// Position of the edited Param within the config's Parameters collection.
        /// </summary>
        private int index;
        /// <summary>
        /// Setting captured before the dialog opens; it is compared against the setting after OK
        /// and restored after Cancel.
        /// </summary>
        private string strInValue;
        private string strUnits;
        private bool bException;
        private decimal defltValue;
        /// <summary>
        /// Set only by the OK click; FormClosing treats every other way of closing as Cancel.
        /// </summary>
        private bool bUsingOKbutton;
        private IContainer components;
        private Label label1;
        private Button buttonOK;
        private Button buttonCancel;
        private NumericUpDown m_numericUpDown1;
        private Button buttonRestoreDefault;
        private Label labelUnits;
        public string StrTitle
        {
            get
            {
                return this.strTitle;
            }
            set
            {
                this.strTitle = value;
            }
        }
        public string StrInValue
        {
            get
            {
                return this.strInValue;
            }
            set
            {
                this.strInValue = value;
            }
        }
        public string StrUnits
        {
            get
            {
                return this.strUnits;
            }
            set
            {
                this.strUnits = value;
            }
        }
        /// <summary>
        /// Returns true when the parameter's setting ends up changed. Every read goes through
        /// prizmconfigObj[0], so the form must come from the index-and-config constructor and this
        /// method can run only once per instance.
        /// </summary>
        public bool showNumericDialog()
        {
            bool bChanged = false;
            this.Text = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamName;
            string currentParamSetting = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting;
            this.strInValue = currentParamSetting;
            this.strUnits = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).StrNumValUnits;
            this.labelUnits.Text = this.strUnits;
            this.parmChangedInVal = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamChanged;
            // Setting Maximum, Minimum and Value below can raise ValueChanged; this flag stops
            // those setup changes from being written to the parameter.
            this.bValueBeingSet_m_numericUpDown1 = true;
            this.defltValue = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).DefaultParamValue);
            this.m_numericUpDown1.Maximum = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamStrMaxNumVal);
            this.m_numericUpDown1.Minimum = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamStrMinNumVal);
            this.m_numericUpDown1.Increment = 1;
            paramDataTypeToUse paramType = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamType;
            if (paramType == paramDataTypeToUse.OnePlaceDecimal)
            {
                this.m_numericUpDown1.DecimalPlaces = 1;
                // A setting of the form "a#b" shows the part after '#', and any other setting is
                // parsed whole; a FormatException is swallowed and leaves the control's value as
                // it was.
                string[] settingParts = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting.Split('#');
                try
                {
                    if (settingParts != null && settingParts.Length == 2)
                    {
                        this.m_numericUpDown1.Value = Convert.ToDecimal(settingParts[1]);
                    }
                    else
                    {
                        this.m_numericUpDown1.Value = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting);
                    }
                }
                catch (FormatException)
                {
                }
            }
            else if (paramType == paramDataTypeToUse.TwoPlacesDecimal)
            {
                this.m_numericUpDown1.Increment = 1;
                this.m_numericUpDown1.DecimalPlaces = 2;
                string[] settingParts = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting.Split('#');
                try
                {
                    if (settingParts != null && settingParts.Length == 2)
                    {
                        this.m_numericUpDown1.Value = Convert.ToDecimal(settingParts[1]);
                    }
                    else
                    {
                        this.m_numericUpDown1.Value = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting);
                    }
                }
                catch (FormatException)
                {
                }
            }
            else if (paramType == paramDataTypeToUse.ThreePlacesDecimal)
            {
                // Unlike the other branches, three-place settings are parsed whole with no '#'
                // split.
                try
                {
                    this.m_numericUpDown1.DecimalPlaces = 3;
                    this.m_numericUpDown1.Value = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting);
                }
                catch (FormatException)
                {
                }
            }
            else
            {
                this.m_numericUpDown1.DecimalPlaces = 0;
                this.m_numericUpDown1.Maximum = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamStrMaxNumVal);
                this.m_numericUpDown1.Minimum = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamStrMinNumVal);
                string[] settingParts = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting.Split('#');
                if (settingParts != null && settingParts.Length == 2)
                {
                    try
                    {
                        // Stored as bytes but shown in megabytes, clamped to 32 to 512 MB with
                        // integer division; 100000000 bytes gives 100000000 / 1024 = 97656, then /
                        // 1024 = 95.
                        if (((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamName.Equals("Cache Maximum Cached Bytes"))
                        {
                            int cacheBytes = Convert.ToInt32(settingParts[1]);
                            if (cacheBytes < 33554432)
                            {
                                cacheBytes = 33554432;
                            }
                            if (cacheBytes > 536870912)
                            {
                                cacheBytes = 536870912;
                            }
                            this.m_numericUpDown1.Value = cacheBytes / 1024 / 1024;
                        }
                        else
                        {
                            this.m_numericUpDown1.Value = Convert.ToDecimal(settingParts[1]);
                        }
                    }
                    catch (FormatException)
                    {
                    }
                }
                else
                {
                    try
                    {
                        this.m_numericUpDown1.Value = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting);
                    }
                    catch (FormatException)
                    {
                    }
                }
            }
            // From here on, every change the user makes is written live to the parameter by
            // m_numericUpDown1_ValueChanged.
            this.bValueBeingSet_m_numericUpDown1 = false;
            this.m_numericUpDown1.Focus();
            DialogResult dialogResult = base.ShowDialog();
            // OK keeps the live edits; any other result restores the captured setting and
            // ParamChanged, undoing every write made while the dialog was open.
            if (dialogResult == DialogResult.OK)
            {
                // Re-read because ValueChanged may have replaced it; the comparison is trimmed and
                // case-insensitive, so only a real text difference counts as a change.
                currentParamSetting = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting;
                if (!this.strInValue.Trim().ToLower().Equals(currentParamSetting.ToLower().Trim()) || this.bException)
                {
                    if (this.bException)
                    {
                        ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).DefaultParamValue;
                        this.bException = false;
                    }

                    bChanged = true;
                }
                // Releases the config; because later reads use index 0 of this now empty list, the
                // form cannot be shown again.
                this.prizmconfigObj.Clear();
            }
            else
            {
                ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting = this.strInValue;
                ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamChanged = this.parmChangedInVal;
                // When bException is set, even a cancelled dialog falls back to the default value
                // and reports a change.
                if (this.bException)
                {
                    ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).DefaultParamValue;
                    this.bException = false;
                    bChanged = true;
                }
                else
                {
                    bChanged = false;
                }
                this.prizmconfigObj.Clear();
            }
            return bChanged;
        }

        /// <summary>
        /// Starts true so that no write-back happens before showNumericDialog has finished setting
        /// up the control.
        /// </summary>
        private bool bValueBeingSet_m_numericUpDown1 = true;

        /// <summary>
        /// Holds the config to edit at index 0; Param is a reference type, so edits through it
        /// reach the caller's objects.
        /// </summary>
        public ArrayList prizmconfigObj = new ArrayList();

        public FormNumberInput()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The config is stored in prizmconfigObj rather than copied, so every change made in the
        /// dialog acts on the caller's parameters.
        /// </summary>
        public FormNumberInput(int indx, ref prizmConfig prizmcfg)
        {
            this.InitializeComponent();
            this.prizmconfigObj.Add(prizmcfg);
            this.index = indx;
        }

        /// <summary>
        /// Marks OK as the closing path before DialogResult closes the form, so FormClosing does
        /// not turn the result into Cancel.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.bUsingOKbutton = true;
            base.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void FormNumberInput_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes the control's Value as a plain number string and sets ParamChanged to 2, keeping
        /// no "#" prefix the original setting may have had.
        /// </summary>
        private void m_numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (!this.bValueBeingSet_m_numericUpDown1)
            {
                ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting = this.m_numericUpDown1.Value.ToString();
                ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamChanged = 2;
            }
        }
        /// <summary>
        /// Sets the setting to the default and moves the control to it; if that changes the value,
        /// ValueChanged then overwrites the setting with Value.ToString() and sets ParamChanged to
        /// 2.
        /// </summary>
        private void buttonRestoreDefault_Click(object sender, EventArgs e)
        {
            ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).ParamShowModified = false;
            ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting = ((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).DefaultParamValue;
            this.m_numericUpDown1.Value = Convert.ToDecimal(((Param)(this.prizmconfigObj[0] as prizmConfig).Parameters[this.index]).CurrentParamSetting);
        }
        /// <summary>
        /// The title-bar close button and Esc run the Cancel handler, so they end the dialog the
        /// same way Cancel does.
        /// </summary>
        private void FormNumberInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.bUsingOKbutton)
            {
                this.buttonCancel_Click(sender, e);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Enter maps to OK and Esc to Cancel; BeginInit and EndInit bracket the
        /// NumericUpDown setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.m_numericUpDown1 = new NumericUpDown();
            this.buttonRestoreDefault = new Button();
            this.labelUnits = new Label();
            this.m_numericUpDown1.BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(72, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(225, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Enter a new value or use up and down Arrows";
            this.buttonOK.Location = new Point(53, 158);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(118, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += this.buttonOK_Click;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(191, 158);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(115, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += this.buttonCancel_Click;
            this.m_numericUpDown1.Location = new Point(205, 88);
            this.m_numericUpDown1.Name = "m_numericUpDown1";
            this.m_numericUpDown1.Size = new Size(84, 20);
            this.m_numericUpDown1.TabIndex = 5;
            this.m_numericUpDown1.ValueChanged += this.m_numericUpDown1_ValueChanged;
            this.buttonRestoreDefault.Location = new Point(330, 158);
            this.buttonRestoreDefault.Name = "buttonRestoreDefault";
            this.buttonRestoreDefault.Size = new Size(114, 23);
            this.buttonRestoreDefault.TabIndex = 6;
            this.buttonRestoreDefault.Text = "Restore Default";
            this.buttonRestoreDefault.UseVisualStyleBackColor = true;
            this.buttonRestoreDefault.Click += this.buttonRestoreDefault_Click;
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new Point(310, 90);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new Size(9, 13);
            this.labelUnits.TabIndex = 7;
            this.labelUnits.Text = "l";

            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(483, 209);
            base.Controls.Add(this.labelUnits);
            base.Controls.Add(this.buttonRestoreDefault);
            base.Controls.Add(this.m_numericUpDown1);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "FormNumberInput";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormIntegerNumberInput";
            this.FormClosing += this.FormNumberInput_FormClosing;
            this.Load += this.FormNumberInput_Load;
            this.m_numericUpDown1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
