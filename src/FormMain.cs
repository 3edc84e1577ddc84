/*
 * Shows the settings of prizmconfigparam.xml in a tree and lets the user edit them, either in
 * place or in dialogs, then reads and writes them as the Preferences section of an INI file. The
 * loaded prizmConfig is held in cfg and passed by ref to the dialogs. The static lists hold
 * annotation and image entries for Save, and other forms reach them through FormMain. New reloads
 * the XML and empties the lists, and Open runs New first so its keys start from defaults. The
 * session type decides whether Save asks for a path.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PrizmViewerConfig
{
    /// <summary>
    /// The main window: the settings of prizmconfigparam.xml in a tree, the editor of each
    /// setting, and New, Open and Save of the viewer's INI file.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Annotation and image settings changed in their dialogs, as iniParam objects for Save.
        /// </summary>
        public static ArrayList AnnIniKeyAndValuesArrayList = new ArrayList();
        /// <summary>
        /// Image iniParam entries kept for Save: openSettings adds the image keys it reads,
        /// newSettings empties the list, and saveSettings writes it after the annotation entries.
        /// </summary>
        public static ArrayList ImageCategoryINIObjList = new ArrayList();
        /// <summary>
        /// Every image INI key, filled by FormImageSettings.prepareImageTypesINIKeysList.
        /// </summary>
        public static ArrayList ImageCategoryINIKeysList = new ArrayList();

        /// <summary>
        /// Replaced on every newSettings, so objects the dialogs hold from an earlier cfg are no
        /// longer the ones saved.
        /// </summary>
        private prizmConfig cfg;
        /// <summary>
        /// newType after New, openType after Open or Save; menuItemSave_Click uses it to decide
        /// whether to show the save dialog.
        /// </summary>
        private session curSession = new session();
        /// <summary>
        /// Null after New; set by openSettings and saveSettings, and its Fullinipath is where Save
        /// writes in an open-type session.
        /// </summary>
        private prizmconfigini configIni;
        private TreeView treeViewSettings;
        private groupContainer groupParameters;
        private groupContainer groupAnnotations;
        private groupContainer groupImageSettings;
        private Label labelDescription;
        private Label labelValue;
        private NumericTextBox numericTextBoxValue;
        private SaveFileDialog saveFileDialogIni;
        private OpenFileDialog openFileDialogIni;

        public FormMain()
        {
            InitializeComponent();
            newSettings();
        }

        /// <summary>
        /// A Windows COLORREF: red in the low byte, then green, then blue.
        /// </summary>
        public static int MakeCOLORREF(byte r, byte g, byte b)
        {
            // Example: r=1, g=2, b=3 gives 1 + 512 + 196608 = 197121.
            return r | (g << 8) | (b << 16);
        }

        /// <summary>
        /// Reads a colour stored as the decimal text of a COLORREF. Returns false, and leaves the
        /// colour as it was, when the text does not parse.
        /// </summary>
        public static bool getColorValuefromString(string strColor, ref Color color)
        {
            int colorref;
            if (strColor == null || !int.TryParse(strColor.Trim(), out colorref))
                return false;
            // The inverse of MakeCOLORREF: 197121 gives red 1, green 2, blue 3, with full alpha
            // from FromArgb(r, g, b).
            color = Color.FromArgb(colorref & 0xFF, (colorref >> 8) & 0xFF, (colorref >> 16) & 0xFF);
            return true;
        }

        /// <summary>
        /// Reads prizmconfigparam.xml from beside the exe.
        /// </summary>
        public static prizmConfig loadConfig()
        {
            // The file is found next to the assembly, not in the current directory; StreamReader
            // throws FileNotFoundException if it is not there.
            string assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            XmlSerializer serializer = new XmlSerializer(typeof(prizmConfig));
            using (StreamReader reader = new StreamReader(assemblyDir + "\\prizmconfigparam.xml"))
            {
                return (prizmConfig)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Every setting back to the XML's defaults, the INI lists emptied, a new session.
        /// </summary>
        private void newSettings()
        {
            // Reloading the XML drops every edit made since the last load, annotations and image
            // settings included.
            cfg = loadConfig();
            foreach (Param p in cfg.Parameters)
            {
                p.CurrentParamSetting = p.DefaultParamValue;
            }
            AnnIniKeyAndValuesArrayList.Clear();
            ImageCategoryINIObjList.Clear();
            // Must run after cfg is reloaded; isImageKey in openSettings depends on the key list
            // it fills.
            FormImageSettings.prepareImageTypesINIKeysList(ref cfg);
            curSession.SessionType = SessionType.newType;
            configIni = null;
            this.Text = "Prizm Viewer Configuration Application";
            fillTree();
        }

        private void fillTree()
        {
            treeViewSettings.BeginUpdate();
            treeViewSettings.Nodes.Clear();
            // Children are added in cfg.Parameters order, so a child's node.Index is its parameter
            // index, which showSelectedSetting, editSetting and numericTextBoxValue_KeyDown rely
            // on.
            groupParameters = new groupContainer("Parameters", null, false, true);
            foreach (Param p in cfg.Parameters)
            {
                groupParameters.Nodes.Add(new child(p.ParamName, groupParameters.Name, false, false));
            }
            groupAnnotations = new groupContainer("Annotations", null, false, false);
            groupImageSettings = new groupContainer("Image Settings", null, false, false);
            treeViewSettings.Nodes.Add(groupParameters);
            treeViewSettings.Nodes.Add(groupAnnotations);
            treeViewSettings.Nodes.Add(groupImageSettings);
            groupParameters.Expand();
            treeViewSettings.EndUpdate();
            // The new tree has no selected node, so this clears both labels and hides the in-place
            // editor.
            showSelectedSetting();
        }

        /// <summary>
        /// Shows the selected setting's description and value, with the in-place editor for a
        /// whole number typed in place.
        /// </summary>
        private void showSelectedSetting()
        {
            TreeNode node = treeViewSettings.SelectedNode;
            numericTextBoxValue.Visible = false;
            labelDescription.Text = "";
            labelValue.Text = "";
            // Only children of the Parameters group have a value to show; the group nodes leave
            // the panel empty.
            if (node == null || node.Parent != groupParameters)
                return;
            Param p = (Param)cfg.Parameters[node.Index];
            labelDescription.Text = p.Description;
            // A value read from an INI file is shown as the editors show it: without its '#', and
            // the cache size in MB.
            string value = p.CurrentParamSetting;
            if (value.StartsWith("#"))
                value = p.ParamName.Equals("Cache Maximum Cached Bytes") ? (Convert.ToInt64(value.Substring(1)) / 1048576).ToString() : value.Substring(1);
            labelValue.Text = "Current value: " + value + " " + p.StrNumValUnits;
            if (p.UIPanelType == UIViewPanelType.NumericTextBox)
            {
                numericTextBoxValue.MaxMinInteger = true;
                // The limits come from the Param's strings, so text that is not an integer makes
                // Convert.ToInt32 throw here.
                numericTextBoxValue.MaxIntvalue = Convert.ToInt32(p.ParamStrMaxNumVal);
                numericTextBoxValue.MinIntvalue = Convert.ToInt32(p.ParamStrMinNumVal);
                numericTextBoxValue.Text = value;
                numericTextBoxValue.Visible = true;
            }
        }

        /// <summary>
        /// Opens the editor of the activated node.
        /// </summary>
        private void editSetting(TreeNode node)
        {
            // The annotation and image dialogs get cfg by ref and show their own editors.
            if (node == groupAnnotations)
            {
                new FormAnnotation(cfg).showAnnotationDialog(ref cfg);
            }
            else if (node == groupImageSettings)
            {
                new FormImageSettings(cfg).showImageSettingsDialog(ref cfg);
            }
            else if (node != null && node.Parent == groupParameters)
            {
                Param p = (Param)cfg.Parameters[node.Index];
                if (p.UIPanelType == UIViewPanelType.NumberInput)
                {
                    new FormNumberInput(node.Index, ref cfg).showNumericDialog();
                }
                else if (p.UIPanelType == UIViewPanelType.MenuList || p.UIPanelType == UIViewPanelType.ToolbarList)
                {
                    // The bool argument chooses the menu form over the toolbar form; a null result
                    // leaves the setting as it was.
                    string result = new FormMenusToolbars(p.Options).showMmenuToolbarDialog(p.CurrentParamSetting, p.UIPanelType == UIViewPanelType.MenuList);
                    if (result != null)
                    {
                        p.CurrentParamSetting = result;
                        p.ParamChanged = 2;
                    }
                }
            }
            // Refreshes the labels, since the dialog may have changed the current value.
            showSelectedSetting();
        }

        private void treeViewSettings_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            editSetting(e.Node);
        }

        private void treeViewSettings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                editSetting(treeViewSettings.SelectedNode);
                // Marks Enter as handled so the tree does not also process it.
                e.Handled = true;
            }
        }

        private void treeViewSettings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            showSelectedSetting();
        }

        /// <summary>
        /// Enter in the in-place editor makes its clamped value the current setting.
        /// </summary>
        private void numericTextBoxValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // The in-place editor is visible only for a Parameters child, so the selected node's
            // Index names its Param.
            Param p = (Param)cfg.Parameters[treeViewSettings.SelectedNode.Index];
            try
            {
                // When IntValue throws FormatException for bad text, the setting and ParamChanged
                // stay unchanged.
                p.CurrentParamSetting = numericTextBoxValue.IntValue.ToString();
                p.ParamChanged = 2;
            }
            catch (FormatException)
            {
            }
            // Stops the Enter keypress from reaching the text box after the value is taken.
            e.SuppressKeyPress = true;
            showSelectedSetting();
        }

        /// <summary>
        /// A Param's value as the INI file holds it: REG_DWORD values with '#', and the cache
        /// size, edited in MB, in bytes.
        /// </summary>
        public static string iniValue(Param p, string value)
        {
            // A value starting with '#' came from an INI file and is already in bytes; an edited
            // one is in MB, so "2" becomes 2097152.
            if (p.ParamName.Equals("Cache Maximum Cached Bytes") && !value.StartsWith("#"))
            {
                value = (Convert.ToInt64(value) * 1048576).ToString();
            }
            return new iniParam(p.ParamName, value, p.RegDataType).getKeyValueINIFormatString();
        }

        /// <summary>
        /// Reads an INI file: Params by name, image keys through FormImageSettings, annotation
        /// keys into their entries' current values; the image and annotation keys are kept for
        /// Save.
        /// </summary>
        public void openSettings(string path)
        {
            // Resets every setting to its default, empties both lists and fills
            // ImageCategoryINIKeysList before keys are matched against them.
            newSettings();
            configIni = new prizmconfigini(path);
            foreach (string key in configIni.GetKeys(path, "Preferences"))
            {
                string value = configIni.prizmcfgReadIniValue("Preferences", key, "");
                foreach (Param p in cfg.Parameters)
                {
                    // The name match is exact and case-sensitive, and every Param with that name
                    // gets the raw value, '#' included.
                    if (p.ParamName.Equals(key))
                        p.CurrentParamSetting = value;
                }
                // Image keys match trimmed and case-insensitive; a key that is not an image key is
                // then tried as an annotation key.
                if (isImageKey(key))
                {
                    // The dialogs get the value without its '#', but the kept iniParam holds the
                    // raw text so Save writes it back as read.
                    FormImageSettings.updateImageINIParamToCurValues(ref cfg, key, value.TrimStart('#'));
                    ImageCategoryINIObjList.Add(new iniParam(key, value));
                }
                else if (setAnnotationValue(key, value.TrimStart('#')))
                {
                    AnnIniKeyAndValuesArrayList.Add(new iniParam(key, value));
                }
            }
            curSession.SessionType = SessionType.openType;
            this.Text = "Prizm Viewer Configuration Application - " + path;
            fillTree();
        }

        private static bool isImageKey(string key)
        {
            foreach (string imageKey in ImageCategoryINIKeysList)
            {
                if (imageKey.Trim().ToLower().Equals(key.Trim().ToLower()))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the current value that an annotation INI key names. In ParamAnnotate each
        /// SubTypeINI… key name follows the Cur… value it names.
        /// </summary>
        private bool setAnnotationValue(string key, string value)
        {
            // Searches entries in order; within each entry, cur tracks the most recent Cur…
            // property seen before the SubTypeINI… property whose value equals the key.
            foreach (ParamAnnotate pa in cfg.Annotations)
            {
                PropertyInfo cur = null;
                foreach (PropertyInfo prop in typeof(ParamAnnotate).GetProperties())
                {
                    if (prop.Name.StartsWith("Cur"))
                        cur = prop;
                    else if (prop.Name.StartsWith("SubTypeINI") && key.Equals(prop.GetValue(pa, null)))
                    {
                        // Bool text must be "True" or "False", and a FontCharSet is stored as its
                        // byte number; any other text makes Convert throw.
                        if (cur.PropertyType == typeof(bool))
                            cur.SetValue(pa, Convert.ToBoolean(value), null);
                        else if (cur.PropertyType == typeof(FontCharSet))
                            cur.SetValue(pa, (FontCharSet)Convert.ToByte(value), null);
                        else
                            cur.SetValue(pa, value, null);
                        // The first match ends the search; a key matching no entry returns false
                        // and is not kept for Save.
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes section Preferences: each Param that differs from its default and every
        /// annotation and image entry kept in the INI lists.
        /// </summary>
        public void saveSettings(string path)
        {
            configIni = new prizmconfigini(path);
            foreach (string key in configIni.GetKeys(path, "Preferences"))
            {
                configIni.prizmcfgWriteIniValue(key, null);
            }
            foreach (Param p in cfg.Parameters)
            {
                string value = iniValue(p, p.CurrentParamSetting);
                // Comparing both values in INI form means "#2097152" read from a file equals a
                // default of "2"; values equal to the default are not written.
                if (value != null && !value.Equals(iniValue(p, p.DefaultParamValue)))
                    configIni.prizmcfgWriteIniValue(p.ParamName, value);
            }
            // A copy, so annotation entries are written before image entries and the static lists
            // stay as they are.
            ArrayList iniLists = new ArrayList(AnnIniKeyAndValuesArrayList);
            iniLists.AddRange(ImageCategoryINIObjList);
            foreach (iniParam ip in iniLists)
            {
                if (ip.getKeyValueINIFormatString() != null)
                    configIni.prizmcfgWriteIniValue(ip.Key, ip.getKeyValueINIFormatString());
            }
            // Later Saves go to configIni's Fullinipath without asking.
            curSession.SessionType = SessionType.openType;
            this.Text = "Prizm Viewer Configuration Application - " + path;
        }

        private void menuItemNew_Click(object sender, EventArgs e)
        {
            newSettings();
        }

        private void menuItemOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogIni.ShowDialog() == DialogResult.OK)
                openSettings(openFileDialogIni.FileName);
        }

        private void menuItemSave_Click(object sender, EventArgs e)
        {
            // A new-type session asks for a path, and Cancel writes nothing.
            if (curSession.isOpenTypeSession())
                saveSettings(configIni.Fullinipath);
            else if (saveFileDialogIni.ShowDialog() == DialogResult.OK)
                saveSettings(saveFileDialogIni.FileName);
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The menu strip is added last, so its docking is laid out first and the left-docked tree
        /// sits below it.
        /// </summary>
        private void InitializeComponent()
        {
            MenuStrip menuStrip = new MenuStrip();
            ToolStripMenuItem menuItemFile = new ToolStripMenuItem("&File");
            menuItemFile.DropDownItems.Add("&New", null, this.menuItemNew_Click);
            menuItemFile.DropDownItems.Add("&Open...", null, this.menuItemOpen_Click);
            menuItemFile.DropDownItems.Add("&Save", null, this.menuItemSave_Click);
            menuItemFile.DropDownItems.Add("E&xit", null, this.menuItemExit_Click);
            menuStrip.Items.Add(menuItemFile);
            this.treeViewSettings = new TreeView();
            this.treeViewSettings.Dock = DockStyle.Left;
            this.treeViewSettings.Width = 300;
            this.treeViewSettings.HideSelection = false;
            this.treeViewSettings.NodeMouseDoubleClick += this.treeViewSettings_NodeMouseDoubleClick;
            this.treeViewSettings.KeyDown += this.treeViewSettings_KeyDown;
            this.treeViewSettings.AfterSelect += this.treeViewSettings_AfterSelect;
            this.labelDescription = new Label();
            this.labelDescription.Location = new Point(320, 40);
            this.labelDescription.Size = new Size(360, 120);
            this.labelValue = new Label();
            this.labelValue.Location = new Point(320, 170);
            this.labelValue.Size = new Size(360, 40);
            this.numericTextBoxValue = new NumericTextBox();
            this.numericTextBoxValue.Location = new Point(320, 215);
            this.numericTextBoxValue.Size = new Size(100, 20);
            this.numericTextBoxValue.KeyDown += this.numericTextBoxValue_KeyDown;
            this.saveFileDialogIni = new SaveFileDialog();
            this.saveFileDialogIni.Filter = "INI files (*.ini)|*.ini|All files (*.*)|*.*";
            this.openFileDialogIni = new OpenFileDialog();
            this.openFileDialogIni.Filter = this.saveFileDialogIni.Filter;
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.numericTextBoxValue);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.treeViewSettings);
            this.Controls.Add(menuStrip);
            this.MainMenuStrip = menuStrip;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
