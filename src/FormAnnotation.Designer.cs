namespace PrizmViewerConfig
{
    partial class FormAnnotation
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.m_AnnotationListBox = new System.Windows.Forms.ListBox();
            this.m_AnnotationPrizmConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_buttonAcceptChanges = new System.Windows.Forms.Button();
            this.m_buttonCancel = new System.Windows.Forms.Button();
            this.panelGenAnnotSettings = new System.Windows.Forms.Panel();
            this.m_ButtonSVRSEttingsResetDeflts = new System.Windows.Forms.Button();
            this.groupBoxPanelAnnServers = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBoxAddServerNames = new System.Windows.Forms.GroupBox();
            this.m_ButtonADDMappingToList = new System.Windows.Forms.Button();
            this.m_TextBoxServerPathToAdd = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.m_TextBoxHostURLAdd = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.m_ButtonRemoveAnnMapping = new System.Windows.Forms.Button();
            this.labelWEbSiteURL = new System.Windows.Forms.Label();
            this.m_listBoxHostURLs = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSVRPath = new System.Windows.Forms.TextBox();
            this.groupBoxPanelAnnSettings = new System.Windows.Forms.GroupBox();
            this.m_checkBoxInitiallyAllowEdit = new System.Windows.Forms.CheckBox();
            this.m_checkBoxShowAnnInitially = new System.Windows.Forms.CheckBox();
            this.m_checkBoxClipboardCopy = new System.Windows.Forms.CheckBox();
            this.groupBoxAnnotSources = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.m_checkBoxEmbedded = new System.Windows.Forms.CheckBox();
            this.m_checkBoxLocalOrNetworkFiles = new System.Windows.Forms.CheckBox();
            this.m_checkBoxWebServer = new System.Windows.Forms.CheckBox();
            this.panelGraphics = new System.Windows.Forms.Panel();
            this.groupBoxLines = new System.Windows.Forms.GroupBox();
            this.m_checkBoxArrowhead = new System.Windows.Forms.CheckBox();
            this.groupBoxLineColor = new System.Windows.Forms.GroupBox();
            this.m_textBoxLineColor = new System.Windows.Forms.TextBox();
            this.m_buttonLineColor = new System.Windows.Forms.Button();
            this.groupBoxLineWidth = new System.Windows.Forms.GroupBox();
            this.m_NumericUpDownLineWidth = new System.Windows.Forms.NumericUpDown();
            this.groupBoxFillColor = new System.Windows.Forms.GroupBox();
            this.m_FillColorTextBox = new System.Windows.Forms.TextBox();
            this.m_FillColorButton = new System.Windows.Forms.Button();
            this.m_buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.m_groupBoxText = new System.Windows.Forms.GroupBox();
            this.NotegroupBox = new System.Windows.Forms.GroupBox();
            this.Note_textBox = new System.Windows.Forms.TextBox();
            this.groupBoxStampText = new System.Windows.Forms.GroupBox();
            this.m_textBoxUseThis = new System.Windows.Forms.TextBox();
            this.m_StampUseThisTextRadioButton = new System.Windows.Forms.RadioButton();
            this.m_comboBoxUseThisPredefinedStamp = new System.Windows.Forms.ComboBox();
            this.m_StampUseThisStampRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBoxFont = new System.Windows.Forms.GroupBox();
            this.TextSampleGroupBox = new System.Windows.Forms.GroupBox();
            this.m_TextSampleTextBox = new System.Windows.Forms.TextBox();
            this.m_Text_Font_TextBox = new System.Windows.Forms.TextBox();
            this.buttonFont = new System.Windows.Forms.Button();
            this.groupBoxFillStyle = new System.Windows.Forms.GroupBox();
            this.m_FillStyleRadioBtn_Opaque = new System.Windows.Forms.RadioButton();
            this.m_FillStyleRadioBtn_Translucent = new System.Windows.Forms.RadioButton();
            this.m_FillStyleRadioBtn_None = new System.Windows.Forms.RadioButton();
            this.groupBoxBorderColor = new System.Windows.Forms.GroupBox();
            this.m_BorderColorTextBox = new System.Windows.Forms.TextBox();
            this.m_BorderColorButton = new System.Windows.Forms.Button();
            this.groupBoxBorderWidth = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_BorderWidthNumeric = new System.Windows.Forms.NumericUpDown();
            this.m_checkBoxAnnotationCreatedTool = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Button Button = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnnotationPrizmConfigBindingSource)).BeginInit();
            this.panelGenAnnotSettings.SuspendLayout();
            this.groupBoxPanelAnnServers.SuspendLayout();
            this.groupBoxAddServerNames.SuspendLayout();
            this.groupBoxPanelAnnSettings.SuspendLayout();
            this.groupBoxAnnotSources.SuspendLayout();
            this.panelGraphics.SuspendLayout();
            this.groupBoxLines.SuspendLayout();
            this.groupBoxLineColor.SuspendLayout();
            this.groupBoxLineWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_NumericUpDownLineWidth)).BeginInit();
            this.groupBoxFillColor.SuspendLayout();
            this.m_groupBoxText.SuspendLayout();
            this.NotegroupBox.SuspendLayout();
            this.groupBoxStampText.SuspendLayout();
            this.groupBoxFont.SuspendLayout();
            this.TextSampleGroupBox.SuspendLayout();
            this.groupBoxFillStyle.SuspendLayout();
            this.groupBoxBorderColor.SuspendLayout();
            this.groupBoxBorderWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_BorderWidthNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // Button
            // 
            Button.Location = new System.Drawing.Point(12, 475);
            Button.Name = "m_buttonDefaultAllAnnCategories";
            Button.Size = new System.Drawing.Size(285, 23);
            Button.TabIndex = 11;
            Button.Text = "Restore All Annotation Types to Default Values";
            Button.UseVisualStyleBackColor = true;
            Button.Click += m_buttonDefaultAllAnnCategories_Click;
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
            this.splitContainer1.Panel1.Controls.Add(Button);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.m_AnnotationListBox);
            this.splitContainer1.Panel1.Controls.Add(this.m_buttonAcceptChanges);
            this.splitContainer1.Panel1.Controls.Add(this.m_buttonCancel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelGenAnnotSettings);
            this.splitContainer1.Panel2.Controls.Add(this.panelGraphics);
            this.splitContainer1.Size = new System.Drawing.Size(947, 854);
            this.splitContainer1.SplitterDistance = 309;
            this.splitContainer1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Annotation Types";
            // 
            // m_AnnotationListBox
            // 
            this.m_AnnotationListBox.DataSource = this.m_AnnotationPrizmConfigBindingSource;
            this.m_AnnotationListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_AnnotationListBox.FormattingEnabled = true;
            this.m_AnnotationListBox.ItemHeight = 16;
            this.m_AnnotationListBox.Location = new System.Drawing.Point(-2, 74);
            this.m_AnnotationListBox.Name = "m_AnnotationListBox";
            this.m_AnnotationListBox.Size = new System.Drawing.Size(334, 340);
            this.m_AnnotationListBox.TabIndex = 9;
            this.m_AnnotationListBox.SelectedIndexChanged += new System.EventHandler(this.m_AnnotationListBox_SelectedIndexChanged);
            // 
            // m_AnnotationPrizmConfigBindingSource
            // 
            this.m_AnnotationPrizmConfigBindingSource.DataSource = typeof(PrizmViewerConfig.prizmConfig);
            // 
            // m_buttonAcceptChanges
            // 
            this.m_buttonAcceptChanges.Location = new System.Drawing.Point(49, 731);
            this.m_buttonAcceptChanges.Name = "m_buttonAcceptChanges";
            this.m_buttonAcceptChanges.Size = new System.Drawing.Size(94, 23);
            this.m_buttonAcceptChanges.TabIndex = 6;
            this.m_buttonAcceptChanges.Text = "OK";
            this.m_buttonAcceptChanges.UseVisualStyleBackColor = true;
            this.m_buttonAcceptChanges.Click += new System.EventHandler(this.m_buttonAcceptChanges_Click);
            // 
            // m_buttonCancel
            // 
            this.m_buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttonCancel.Location = new System.Drawing.Point(182, 731);
            this.m_buttonCancel.Name = "m_buttonCancel";
            this.m_buttonCancel.Size = new System.Drawing.Size(96, 23);
            this.m_buttonCancel.TabIndex = 7;
            this.m_buttonCancel.Text = "Cancel";
            this.m_buttonCancel.UseVisualStyleBackColor = true;
            this.m_buttonCancel.Click += new System.EventHandler(this.m_buttonCancel_Click);
            // 
            // panelGenAnnotSettings
            // 
            this.panelGenAnnotSettings.Controls.Add(this.m_ButtonSVRSEttingsResetDeflts);
            this.panelGenAnnotSettings.Controls.Add(this.groupBoxPanelAnnServers);
            this.panelGenAnnotSettings.Controls.Add(this.groupBoxPanelAnnSettings);
            this.panelGenAnnotSettings.Location = new System.Drawing.Point(3, 8);
            this.panelGenAnnotSettings.Name = "panelGenAnnotSettings";
            this.panelGenAnnotSettings.Size = new System.Drawing.Size(641, 834);
            this.panelGenAnnotSettings.TabIndex = 11;
            // 
            // m_ButtonSVRSEttingsResetDeflts
            // 
            this.m_ButtonSVRSEttingsResetDeflts.Location = new System.Drawing.Point(200, 726);
            this.m_ButtonSVRSEttingsResetDeflts.Name = "m_ButtonSVRSEttingsResetDeflts";
            this.m_ButtonSVRSEttingsResetDeflts.Size = new System.Drawing.Size(210, 23);
            this.m_ButtonSVRSEttingsResetDeflts.TabIndex = 3;
            this.m_ButtonSVRSEttingsResetDeflts.Text = "Restore All Defaults ";
            this.m_ButtonSVRSEttingsResetDeflts.UseVisualStyleBackColor = true;
            this.m_ButtonSVRSEttingsResetDeflts.Click += new System.EventHandler(this.m_ButtonSVRSEttingsResetDeflts_Click);
            // 
            // groupBoxPanelAnnServers
            // 
            this.groupBoxPanelAnnServers.Controls.Add(this.textBox2);
            this.groupBoxPanelAnnServers.Controls.Add(this.groupBoxAddServerNames);
            this.groupBoxPanelAnnServers.Controls.Add(this.m_ButtonRemoveAnnMapping);
            this.groupBoxPanelAnnServers.Controls.Add(this.labelWEbSiteURL);
            this.groupBoxPanelAnnServers.Controls.Add(this.m_listBoxHostURLs);
            this.groupBoxPanelAnnServers.Controls.Add(this.label2);
            this.groupBoxPanelAnnServers.Controls.Add(this.textBoxSVRPath);
            this.groupBoxPanelAnnServers.Location = new System.Drawing.Point(22, 301);
            this.groupBoxPanelAnnServers.Name = "groupBoxPanelAnnServers";
            this.groupBoxPanelAnnServers.Size = new System.Drawing.Size(603, 403);
            this.groupBoxPanelAnnServers.TabIndex = 2;
            this.groupBoxPanelAnnServers.TabStop = false;
            this.groupBoxPanelAnnServers.Text = "Annotation Server Mappings";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(14, 18);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(312, 62);
            this.textBox2.TabIndex = 7;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "These settings define the location on web servers where Prizm Viewer will look for annotation server applications. Contact your system administrator for applicable settings.";
            // 
            // groupBoxAddServerNames
            // 
            this.groupBoxAddServerNames.Controls.Add(this.m_ButtonADDMappingToList);
            this.groupBoxAddServerNames.Controls.Add(this.m_TextBoxServerPathToAdd);
            this.groupBoxAddServerNames.Controls.Add(this.textBox5);
            this.groupBoxAddServerNames.Controls.Add(this.m_TextBoxHostURLAdd);
            this.groupBoxAddServerNames.Controls.Add(this.textBox3);
            this.groupBoxAddServerNames.Location = new System.Drawing.Point(14, 140);
            this.groupBoxAddServerNames.Name = "groupBoxAddServerNames";
            this.groupBoxAddServerNames.Size = new System.Drawing.Size(312, 257);
            this.groupBoxAddServerNames.TabIndex = 6;
            this.groupBoxAddServerNames.TabStop = false;
            // 
            // m_ButtonADDMappingToList
            // 
            this.m_ButtonADDMappingToList.Location = new System.Drawing.Point(101, 214);
            this.m_ButtonADDMappingToList.Name = "m_ButtonADDMappingToList";
            this.m_ButtonADDMappingToList.Size = new System.Drawing.Size(115, 23);
            this.m_ButtonADDMappingToList.TabIndex = 2;
            this.m_ButtonADDMappingToList.Text = "Add Mapping";
            this.m_ButtonADDMappingToList.UseVisualStyleBackColor = true;
            this.m_ButtonADDMappingToList.Click += new System.EventHandler(this.m_ButtonADDMappingToList_Click);
            // 
            // m_TextBoxServerPathToAdd
            // 
            this.m_TextBoxServerPathToAdd.Location = new System.Drawing.Point(21, 174);
            this.m_TextBoxServerPathToAdd.Name = "m_TextBoxServerPathToAdd";
            this.m_TextBoxServerPathToAdd.Size = new System.Drawing.Size(280, 20);
            this.m_TextBoxServerPathToAdd.TabIndex = 1;
            // 
            // textBox5
            // 
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Location = new System.Drawing.Point(14, 102);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(288, 66);
            this.textBox5.TabIndex = 5;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "Enter the annotation server application path on the host \r\nweb site.\r\n  ASP Example:  /MyServer/prizmannotationServer.aspx\r\n  JSP Example: /MyServer/prizmAnnotationServer.jsp";
            // 
            // m_TextBoxHostURLAdd
            // 
            this.m_TextBoxHostURLAdd.Location = new System.Drawing.Point(22, 69);
            this.m_TextBoxHostURLAdd.Name = "m_TextBoxHostURLAdd";
            this.m_TextBoxHostURLAdd.Size = new System.Drawing.Size(280, 20);
            this.m_TextBoxHostURLAdd.TabIndex = 0;
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Location = new System.Drawing.Point(14, 19);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(280, 44);
            this.textBox3.TabIndex = 4;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "Enter A Host Web Site URL to add to the List\r\n  ASP Example: http://MyServer\r\n  JSP Example: http://MyServer:8080";
            // 
            // m_ButtonRemoveAnnMapping
            // 
            this.m_ButtonRemoveAnnMapping.Location = new System.Drawing.Point(35, 93);
            this.m_ButtonRemoveAnnMapping.Name = "m_ButtonRemoveAnnMapping";
            this.m_ButtonRemoveAnnMapping.Size = new System.Drawing.Size(245, 26);
            this.m_ButtonRemoveAnnMapping.TabIndex = 5;
            this.m_ButtonRemoveAnnMapping.Text = "Delete Selected Mapping";
            this.m_ButtonRemoveAnnMapping.UseVisualStyleBackColor = true;
            this.m_ButtonRemoveAnnMapping.Click += new System.EventHandler(this.m_ButtonRemoveAnnMapping_Click);
            // 
            // labelWEbSiteURL
            // 
            this.labelWEbSiteURL.AutoSize = true;
            this.labelWEbSiteURL.Location = new System.Drawing.Point(342, 30);
            this.labelWEbSiteURL.Name = "labelWEbSiteURL";
            this.labelWEbSiteURL.Size = new System.Drawing.Size(121, 13);
            this.labelWEbSiteURL.TabIndex = 3;
            this.labelWEbSiteURL.Text = "Host Web Site URLs list";
            // 
            // m_listBoxHostURLs
            // 
            this.m_listBoxHostURLs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_listBoxHostURLs.FormattingEnabled = true;
            this.m_listBoxHostURLs.ItemHeight = 16;
            this.m_listBoxHostURLs.Location = new System.Drawing.Point(345, 46);
            this.m_listBoxHostURLs.Name = "m_listBoxHostURLs";
            this.m_listBoxHostURLs.Size = new System.Drawing.Size(236, 68);
            this.m_listBoxHostURLs.TabIndex = 0;
            this.m_listBoxHostURLs.SelectedIndexChanged += new System.EventHandler(this.m_listBoxHostURLs_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Annotation Server Path";
            // 
            // textBoxSVRPath
            // 
            this.textBoxSVRPath.Location = new System.Drawing.Point(345, 151);
            this.textBoxSVRPath.Name = "textBoxSVRPath";
            this.textBoxSVRPath.ReadOnly = true;
            this.textBoxSVRPath.Size = new System.Drawing.Size(236, 20);
            this.textBoxSVRPath.TabIndex = 1;
            // 
            // groupBoxPanelAnnSettings
            // 
            this.groupBoxPanelAnnSettings.Controls.Add(this.m_checkBoxAnnotationCreatedTool);
            this.groupBoxPanelAnnSettings.Controls.Add(this.m_checkBoxInitiallyAllowEdit);
            this.groupBoxPanelAnnSettings.Controls.Add(this.m_checkBoxShowAnnInitially);
            this.groupBoxPanelAnnSettings.Controls.Add(this.m_checkBoxClipboardCopy);
            this.groupBoxPanelAnnSettings.Controls.Add(this.groupBoxAnnotSources);
            this.groupBoxPanelAnnSettings.Location = new System.Drawing.Point(22, 36);
            this.groupBoxPanelAnnSettings.Name = "groupBoxPanelAnnSettings";
            this.groupBoxPanelAnnSettings.Size = new System.Drawing.Size(603, 239);
            this.groupBoxPanelAnnSettings.TabIndex = 1;
            this.groupBoxPanelAnnSettings.TabStop = false;
            this.groupBoxPanelAnnSettings.Text = "General Settings";
            // 
            // m_checkBoxInitiallyAllowEdit
            // 
            this.m_checkBoxInitiallyAllowEdit.AutoSize = true;
            this.m_checkBoxInitiallyAllowEdit.Location = new System.Drawing.Point(251, 157);
            this.m_checkBoxInitiallyAllowEdit.Name = "m_checkBoxInitiallyAllowEdit";
            this.m_checkBoxInitiallyAllowEdit.Size = new System.Drawing.Size(137, 17);
            this.m_checkBoxInitiallyAllowEdit.TabIndex = 4;
            this.m_checkBoxInitiallyAllowEdit.Text = "Initially Edit Annotations";
            this.m_checkBoxInitiallyAllowEdit.UseVisualStyleBackColor = true;
            this.m_checkBoxInitiallyAllowEdit.CheckedChanged += new System.EventHandler(this.m_checkBoxInitiallyAllowEdit_CheckedChanged);
            // 
            // m_checkBoxShowAnnInitially
            // 
            this.m_checkBoxShowAnnInitially.AutoSize = true;
            this.m_checkBoxShowAnnInitially.Location = new System.Drawing.Point(251, 128);
            this.m_checkBoxShowAnnInitially.Name = "m_checkBoxShowAnnInitially";
            this.m_checkBoxShowAnnInitially.Size = new System.Drawing.Size(146, 17);
            this.m_checkBoxShowAnnInitially.TabIndex = 3;
            this.m_checkBoxShowAnnInitially.Text = "Initially Show Annotations";
            this.m_checkBoxShowAnnInitially.UseVisualStyleBackColor = true;
            this.m_checkBoxShowAnnInitially.CheckedChanged += new System.EventHandler(this.m_checkBoxShowAnnInitially_CheckedChanged);
            // 
            // m_checkBoxClipboardCopy
            // 
            this.m_checkBoxClipboardCopy.AutoSize = true;
            this.m_checkBoxClipboardCopy.Location = new System.Drawing.Point(251, 98);
            this.m_checkBoxClipboardCopy.Name = "m_checkBoxClipboardCopy";
            this.m_checkBoxClipboardCopy.Size = new System.Drawing.Size(323, 17);
            this.m_checkBoxClipboardCopy.TabIndex = 2;
            this.m_checkBoxClipboardCopy.Text = "Include Annotations when copying image selection to clipboard";
            this.m_checkBoxClipboardCopy.UseVisualStyleBackColor = true;
            this.m_checkBoxClipboardCopy.CheckedChanged += new System.EventHandler(this.m_checkBoxClipboardCopy_CheckedChanged);
            // 
            // groupBoxAnnotSources
            // 
            this.groupBoxAnnotSources.Controls.Add(this.textBox1);
            this.groupBoxAnnotSources.Controls.Add(this.m_checkBoxEmbedded);
            this.groupBoxAnnotSources.Controls.Add(this.m_checkBoxLocalOrNetworkFiles);
            this.groupBoxAnnotSources.Controls.Add(this.m_checkBoxWebServer);
            this.groupBoxAnnotSources.Location = new System.Drawing.Point(14, 35);
            this.groupBoxAnnotSources.Name = "groupBoxAnnotSources";
            this.groupBoxAnnotSources.Size = new System.Drawing.Size(228, 183);
            this.groupBoxAnnotSources.TabIndex = 0;
            this.groupBoxAnnotSources.TabStop = false;
            this.groupBoxAnnotSources.Text = "Load annotations from the following sources";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(11, 129);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(211, 43);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "Note: Web Server and Local/Network File annotations take precedence over Embedded annotations.";
            // 
            // m_checkBoxEmbedded
            // 
            this.m_checkBoxEmbedded.AutoSize = true;
            this.m_checkBoxEmbedded.Location = new System.Drawing.Point(21, 89);
            this.m_checkBoxEmbedded.Name = "m_checkBoxEmbedded";
            this.m_checkBoxEmbedded.Size = new System.Drawing.Size(170, 17);
            this.m_checkBoxEmbedded.TabIndex = 2;
            this.m_checkBoxEmbedded.Text = "Embedded in PDF or TIFF files";
            this.m_checkBoxEmbedded.UseVisualStyleBackColor = true;
            this.m_checkBoxEmbedded.CheckedChanged += new System.EventHandler(this.m_checkBoxEmbedded_CheckedChanged);
            // 
            // m_checkBoxLocalOrNetworkFiles
            // 
            this.m_checkBoxLocalOrNetworkFiles.AutoSize = true;
            this.m_checkBoxLocalOrNetworkFiles.Location = new System.Drawing.Point(21, 60);
            this.m_checkBoxLocalOrNetworkFiles.Name = "m_checkBoxLocalOrNetworkFiles";
            this.m_checkBoxLocalOrNetworkFiles.Size = new System.Drawing.Size(121, 17);
            this.m_checkBoxLocalOrNetworkFiles.TabIndex = 1;
            this.m_checkBoxLocalOrNetworkFiles.Text = "Local/Network Files";
            this.m_checkBoxLocalOrNetworkFiles.UseVisualStyleBackColor = true;
            this.m_checkBoxLocalOrNetworkFiles.CheckedChanged += new System.EventHandler(this.m_checkBoxLocalOrNetworkFiles_CheckedChanged);
            // 
            // m_checkBoxWebServer
            // 
            this.m_checkBoxWebServer.AutoSize = true;
            this.m_checkBoxWebServer.Location = new System.Drawing.Point(21, 30);
            this.m_checkBoxWebServer.Name = "m_checkBoxWebServer";
            this.m_checkBoxWebServer.Size = new System.Drawing.Size(83, 17);
            this.m_checkBoxWebServer.TabIndex = 0;
            this.m_checkBoxWebServer.Text = "Web Server";
            this.m_checkBoxWebServer.UseVisualStyleBackColor = true;
            this.m_checkBoxWebServer.CheckedChanged += new System.EventHandler(this.m_checkBoxWebServer_CheckedChanged);
            // 
            // panelGraphics
            // 
            this.panelGraphics.Controls.Add(this.groupBoxLines);
            this.panelGraphics.Controls.Add(this.groupBoxFillColor);
            this.panelGraphics.Controls.Add(this.m_buttonRestoreDefaults);
            this.panelGraphics.Controls.Add(this.m_groupBoxText);
            this.panelGraphics.Controls.Add(this.groupBoxFillStyle);
            this.panelGraphics.Controls.Add(this.groupBoxBorderColor);
            this.panelGraphics.Controls.Add(this.groupBoxBorderWidth);
            this.panelGraphics.Location = new System.Drawing.Point(3, 0);
            this.panelGraphics.Name = "panelGraphics";
            this.panelGraphics.Size = new System.Drawing.Size(635, 830);
            this.panelGraphics.TabIndex = 0;
            this.panelGraphics.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraphics_Paint);
            // 
            // groupBoxLines
            // 
            this.groupBoxLines.Controls.Add(this.m_checkBoxArrowhead);
            this.groupBoxLines.Controls.Add(this.groupBoxLineColor);
            this.groupBoxLines.Controls.Add(this.groupBoxLineWidth);
            this.groupBoxLines.Location = new System.Drawing.Point(57, 302);
            this.groupBoxLines.Name = "groupBoxLines";
            this.groupBoxLines.Size = new System.Drawing.Size(195, 240);
            this.groupBoxLines.TabIndex = 9;
            this.groupBoxLines.TabStop = false;
            this.groupBoxLines.Text = "Line Settings";
            // 
            // m_checkBoxArrowhead
            // 
            this.m_checkBoxArrowhead.AutoSize = true;
            this.m_checkBoxArrowhead.Location = new System.Drawing.Point(22, 206);
            this.m_checkBoxArrowhead.Name = "m_checkBoxArrowhead";
            this.m_checkBoxArrowhead.Size = new System.Drawing.Size(77, 17);
            this.m_checkBoxArrowhead.TabIndex = 2;
            this.m_checkBoxArrowhead.Text = "Arrowhead";
            this.m_checkBoxArrowhead.UseVisualStyleBackColor = true;
            this.m_checkBoxArrowhead.CheckedChanged += new System.EventHandler(this.m_checkBoxArrowhead_CheckedChanged);
            // 
            // groupBoxLineColor
            // 
            this.groupBoxLineColor.Controls.Add(this.m_textBoxLineColor);
            this.groupBoxLineColor.Controls.Add(this.m_buttonLineColor);
            this.groupBoxLineColor.Location = new System.Drawing.Point(22, 117);
            this.groupBoxLineColor.Name = "groupBoxLineColor";
            this.groupBoxLineColor.Size = new System.Drawing.Size(146, 83);
            this.groupBoxLineColor.TabIndex = 1;
            this.groupBoxLineColor.TabStop = false;
            this.groupBoxLineColor.Text = "Line Color";
            // 
            // m_textBoxLineColor
            // 
            this.m_textBoxLineColor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_textBoxLineColor.Location = new System.Drawing.Point(74, 37);
            this.m_textBoxLineColor.Name = "m_textBoxLineColor";
            this.m_textBoxLineColor.ReadOnly = true;
            this.m_textBoxLineColor.Size = new System.Drawing.Size(66, 20);
            this.m_textBoxLineColor.TabIndex = 1;
            // 
            // m_buttonLineColor
            // 
            this.m_buttonLineColor.Location = new System.Drawing.Point(6, 34);
            this.m_buttonLineColor.Name = "m_buttonLineColor";
            this.m_buttonLineColor.Size = new System.Drawing.Size(61, 23);
            this.m_buttonLineColor.TabIndex = 0;
            this.m_buttonLineColor.Text = "Color...";
            this.m_buttonLineColor.UseVisualStyleBackColor = true;
            this.m_buttonLineColor.Click += new System.EventHandler(this.m_buttonLineColor_Click);
            // 
            // groupBoxLineWidth
            // 
            this.groupBoxLineWidth.Controls.Add(this.m_NumericUpDownLineWidth);
            this.groupBoxLineWidth.Location = new System.Drawing.Point(22, 19);
            this.groupBoxLineWidth.Name = "groupBoxLineWidth";
            this.groupBoxLineWidth.Size = new System.Drawing.Size(146, 83);
            this.groupBoxLineWidth.TabIndex = 0;
            this.groupBoxLineWidth.TabStop = false;
            this.groupBoxLineWidth.Text = "Line width";
            // 
            // m_NumericUpDownLineWidth
            // 
            this.m_NumericUpDownLineWidth.DecimalPlaces = 2;
            this.m_NumericUpDownLineWidth.Location = new System.Drawing.Point(26, 38);
            this.m_NumericUpDownLineWidth.Name = "m_NumericUpDownLineWidth";
            this.m_NumericUpDownLineWidth.Size = new System.Drawing.Size(86, 20);
            this.m_NumericUpDownLineWidth.TabIndex = 0;
            this.m_NumericUpDownLineWidth.ValueChanged += new System.EventHandler(this.m_NumericUpDownLineWidth_ValueChanged);
            // 
            // groupBoxFillColor
            // 
            this.groupBoxFillColor.Controls.Add(this.m_FillColorTextBox);
            this.groupBoxFillColor.Controls.Add(this.m_FillColorButton);
            this.groupBoxFillColor.Location = new System.Drawing.Point(52, 466);
            this.groupBoxFillColor.Name = "groupBoxFillColor";
            this.groupBoxFillColor.Size = new System.Drawing.Size(200, 92);
            this.groupBoxFillColor.TabIndex = 0;
            this.groupBoxFillColor.TabStop = false;
            this.groupBoxFillColor.Text = "Fill Color";
            this.groupBoxFillColor.Enter += new System.EventHandler(this.groupBoxFillColor_Enter);
            // 
            // m_FillColorTextBox
            // 
            this.m_FillColorTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_FillColorTextBox.Location = new System.Drawing.Point(108, 45);
            this.m_FillColorTextBox.Name = "m_FillColorTextBox";
            this.m_FillColorTextBox.ReadOnly = true;
            this.m_FillColorTextBox.Size = new System.Drawing.Size(75, 20);
            this.m_FillColorTextBox.TabIndex = 1;
            // 
            // m_FillColorButton
            // 
            this.m_FillColorButton.Location = new System.Drawing.Point(16, 43);
            this.m_FillColorButton.Name = "m_FillColorButton";
            this.m_FillColorButton.Size = new System.Drawing.Size(75, 23);
            this.m_FillColorButton.TabIndex = 0;
            this.m_FillColorButton.Text = "Color...";
            this.m_FillColorButton.UseVisualStyleBackColor = true;
            this.m_FillColorButton.Click += new System.EventHandler(this.m_FillColorButton_Click);
            // 
            // m_buttonRestoreDefaults
            // 
            this.m_buttonRestoreDefaults.Location = new System.Drawing.Point(178, 634);
            this.m_buttonRestoreDefaults.Name = "m_buttonRestoreDefaults";
            this.m_buttonRestoreDefaults.Size = new System.Drawing.Size(166, 23);
            this.m_buttonRestoreDefaults.TabIndex = 8;
            this.m_buttonRestoreDefaults.Text = "Restore Defaults";
            this.m_buttonRestoreDefaults.UseVisualStyleBackColor = true;
            this.m_buttonRestoreDefaults.Click += new System.EventHandler(this.m_buttonRestoreDefaults_Click);
            // 
            // m_groupBoxText
            // 
            this.m_groupBoxText.Controls.Add(this.NotegroupBox);
            this.m_groupBoxText.Controls.Add(this.groupBoxStampText);
            this.m_groupBoxText.Controls.Add(this.groupBoxFont);
            this.m_groupBoxText.Location = new System.Drawing.Point(286, 82);
            this.m_groupBoxText.Name = "m_groupBoxText";
            this.m_groupBoxText.Size = new System.Drawing.Size(288, 476);
            this.m_groupBoxText.TabIndex = 3;
            this.m_groupBoxText.TabStop = false;
            this.m_groupBoxText.Text = "Text";
            // 
            // NotegroupBox
            // 
            this.NotegroupBox.Controls.Add(this.Note_textBox);
            this.NotegroupBox.Location = new System.Drawing.Point(28, 250);
            this.NotegroupBox.Name = "NotegroupBox";
            this.NotegroupBox.Size = new System.Drawing.Size(227, 144);
            this.NotegroupBox.TabIndex = 2;
            this.NotegroupBox.TabStop = false;
            this.NotegroupBox.Text = "Note Text";
            // 
            // Note_textBox
            // 
            this.Note_textBox.Location = new System.Drawing.Point(17, 68);
            this.Note_textBox.MaxLength = 256;
            this.Note_textBox.Name = "Note_textBox";
            this.Note_textBox.Size = new System.Drawing.Size(185, 20);
            this.Note_textBox.TabIndex = 10;
            this.Note_textBox.TextChanged += new System.EventHandler(this.Note_textBox_TextChanged);
            // 
            // groupBoxStampText
            // 
            this.groupBoxStampText.Controls.Add(this.m_textBoxUseThis);
            this.groupBoxStampText.Controls.Add(this.m_StampUseThisTextRadioButton);
            this.groupBoxStampText.Controls.Add(this.m_comboBoxUseThisPredefinedStamp);
            this.groupBoxStampText.Controls.Add(this.m_StampUseThisStampRadioButton);
            this.groupBoxStampText.Location = new System.Drawing.Point(28, 264);
            this.groupBoxStampText.Name = "groupBoxStampText";
            this.groupBoxStampText.Size = new System.Drawing.Size(227, 184);
            this.groupBoxStampText.TabIndex = 1;
            this.groupBoxStampText.TabStop = false;
            this.groupBoxStampText.Text = "Stamp Text";
            this.groupBoxStampText.Enter += new System.EventHandler(this.groupBoxStampText_Enter);
            // 
            // m_textBoxUseThis
            // 
            this.m_textBoxUseThis.Location = new System.Drawing.Point(28, 144);
            this.m_textBoxUseThis.Name = "m_textBoxUseThis";
            this.m_textBoxUseThis.Size = new System.Drawing.Size(177, 20);
            this.m_textBoxUseThis.TabIndex = 3;
            this.m_textBoxUseThis.TextChanged += new System.EventHandler(this.m_textBoxUseThis_TextChanged);
            // 
            // m_StampUseThisTextRadioButton
            // 
            this.m_StampUseThisTextRadioButton.AutoSize = true;
            this.m_StampUseThisTextRadioButton.Location = new System.Drawing.Point(28, 125);
            this.m_StampUseThisTextRadioButton.Name = "m_StampUseThisTextRadioButton";
            this.m_StampUseThisTextRadioButton.Size = new System.Drawing.Size(87, 17);
            this.m_StampUseThisTextRadioButton.TabIndex = 2;
            this.m_StampUseThisTextRadioButton.Text = "Use this Text";
            this.m_StampUseThisTextRadioButton.UseVisualStyleBackColor = true;
            this.m_StampUseThisTextRadioButton.CheckedChanged += new System.EventHandler(this.m_StampUseThisTextRadioButton_CheckedChanged);
            // 
            // m_comboBoxUseThisPredefinedStamp
            // 
            this.m_comboBoxUseThisPredefinedStamp.FormattingEnabled = true;
            this.m_comboBoxUseThisPredefinedStamp.Items.AddRange(new object[] {
            "Approved",
            "CONFIDENTIAL",
            "Date",
            "Declined",
            "DRAFT",
            "Received",
            "Rejected"});
            this.m_comboBoxUseThisPredefinedStamp.Location = new System.Drawing.Point(28, 62);
            this.m_comboBoxUseThisPredefinedStamp.Name = "m_comboBoxUseThisPredefinedStamp";
            this.m_comboBoxUseThisPredefinedStamp.Size = new System.Drawing.Size(177, 21);
            this.m_comboBoxUseThisPredefinedStamp.TabIndex = 1;
            this.m_comboBoxUseThisPredefinedStamp.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxUseThisPredefinedStamp_SelectedIndexChanged);
            // 
            // m_StampUseThisStampRadioButton
            // 
            this.m_StampUseThisStampRadioButton.AutoSize = true;
            this.m_StampUseThisStampRadioButton.Checked = true;
            this.m_StampUseThisStampRadioButton.Location = new System.Drawing.Point(28, 39);
            this.m_StampUseThisStampRadioButton.Name = "m_StampUseThisStampRadioButton";
            this.m_StampUseThisStampRadioButton.Size = new System.Drawing.Size(96, 17);
            this.m_StampUseThisStampRadioButton.TabIndex = 0;
            this.m_StampUseThisStampRadioButton.TabStop = true;
            this.m_StampUseThisStampRadioButton.Text = "Use this Stamp";
            this.m_StampUseThisStampRadioButton.UseVisualStyleBackColor = true;
            this.m_StampUseThisStampRadioButton.CheckedChanged += new System.EventHandler(this.m_StampUseThisStampRadioButton_CheckedChanged);
            // 
            // groupBoxFont
            // 
            this.groupBoxFont.Controls.Add(this.TextSampleGroupBox);
            this.groupBoxFont.Controls.Add(this.m_Text_Font_TextBox);
            this.groupBoxFont.Controls.Add(this.buttonFont);
            this.groupBoxFont.Location = new System.Drawing.Point(28, 30);
            this.groupBoxFont.Name = "groupBoxFont";
            this.groupBoxFont.Size = new System.Drawing.Size(227, 188);
            this.groupBoxFont.TabIndex = 0;
            this.groupBoxFont.TabStop = false;
            this.groupBoxFont.Text = "Font";
            // 
            // TextSampleGroupBox
            // 
            this.TextSampleGroupBox.Controls.Add(this.m_TextSampleTextBox);
            this.TextSampleGroupBox.Location = new System.Drawing.Point(17, 70);
            this.TextSampleGroupBox.Name = "TextSampleGroupBox";
            this.TextSampleGroupBox.Size = new System.Drawing.Size(197, 97);
            this.TextSampleGroupBox.TabIndex = 2;
            this.TextSampleGroupBox.TabStop = false;
            this.TextSampleGroupBox.Text = "Sample";
            // 
            // m_TextSampleTextBox
            // 
            this.m_TextSampleTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_TextSampleTextBox.Location = new System.Drawing.Point(11, 39);
            this.m_TextSampleTextBox.Name = "m_TextSampleTextBox";
            this.m_TextSampleTextBox.ReadOnly = true;
            this.m_TextSampleTextBox.Size = new System.Drawing.Size(177, 20);
            this.m_TextSampleTextBox.TabIndex = 0;
            // 
            // m_Text_Font_TextBox
            // 
            this.m_Text_Font_TextBox.Location = new System.Drawing.Point(98, 29);
            this.m_Text_Font_TextBox.Name = "m_Text_Font_TextBox";
            this.m_Text_Font_TextBox.ReadOnly = true;
            this.m_Text_Font_TextBox.Size = new System.Drawing.Size(116, 20);
            this.m_Text_Font_TextBox.TabIndex = 1;
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(17, 29);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(75, 23);
            this.buttonFont.TabIndex = 0;
            this.buttonFont.Text = "Font...";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // groupBoxFillStyle
            // 
            this.groupBoxFillStyle.Controls.Add(this.m_FillStyleRadioBtn_Opaque);
            this.groupBoxFillStyle.Controls.Add(this.m_FillStyleRadioBtn_Translucent);
            this.groupBoxFillStyle.Controls.Add(this.m_FillStyleRadioBtn_None);
            this.groupBoxFillStyle.Location = new System.Drawing.Point(52, 302);
            this.groupBoxFillStyle.Name = "groupBoxFillStyle";
            this.groupBoxFillStyle.Size = new System.Drawing.Size(200, 158);
            this.groupBoxFillStyle.TabIndex = 2;
            this.groupBoxFillStyle.TabStop = false;
            this.groupBoxFillStyle.Text = "Fill Style";
            // 
            // m_FillStyleRadioBtn_Opaque
            // 
            this.m_FillStyleRadioBtn_Opaque.AutoSize = true;
            this.m_FillStyleRadioBtn_Opaque.Location = new System.Drawing.Point(16, 124);
            this.m_FillStyleRadioBtn_Opaque.Name = "m_FillStyleRadioBtn_Opaque";
            this.m_FillStyleRadioBtn_Opaque.Size = new System.Drawing.Size(63, 17);
            this.m_FillStyleRadioBtn_Opaque.TabIndex = 2;
            this.m_FillStyleRadioBtn_Opaque.TabStop = true;
            this.m_FillStyleRadioBtn_Opaque.Text = "Opaque";
            this.m_FillStyleRadioBtn_Opaque.UseVisualStyleBackColor = true;
            this.m_FillStyleRadioBtn_Opaque.CheckedChanged += new System.EventHandler(this.m_FillStyleRadioBtn_Opaque_CheckedChanged);
            // 
            // m_FillStyleRadioBtn_Translucent
            // 
            this.m_FillStyleRadioBtn_Translucent.AutoSize = true;
            this.m_FillStyleRadioBtn_Translucent.Location = new System.Drawing.Point(16, 82);
            this.m_FillStyleRadioBtn_Translucent.Name = "m_FillStyleRadioBtn_Translucent";
            this.m_FillStyleRadioBtn_Translucent.Size = new System.Drawing.Size(81, 17);
            this.m_FillStyleRadioBtn_Translucent.TabIndex = 1;
            this.m_FillStyleRadioBtn_Translucent.TabStop = true;
            this.m_FillStyleRadioBtn_Translucent.Text = "Translucent";
            this.m_FillStyleRadioBtn_Translucent.UseVisualStyleBackColor = true;
            this.m_FillStyleRadioBtn_Translucent.CheckedChanged += new System.EventHandler(this.m_FillStyleRadioBtn_Translucent_CheckedChanged);
            // 
            // m_FillStyleRadioBtn_None
            // 
            this.m_FillStyleRadioBtn_None.AutoSize = true;
            this.m_FillStyleRadioBtn_None.Location = new System.Drawing.Point(16, 42);
            this.m_FillStyleRadioBtn_None.Name = "m_FillStyleRadioBtn_None";
            this.m_FillStyleRadioBtn_None.Size = new System.Drawing.Size(51, 17);
            this.m_FillStyleRadioBtn_None.TabIndex = 0;
            this.m_FillStyleRadioBtn_None.TabStop = true;
            this.m_FillStyleRadioBtn_None.Text = "None";
            this.m_FillStyleRadioBtn_None.UseVisualStyleBackColor = true;
            this.m_FillStyleRadioBtn_None.CheckedChanged += new System.EventHandler(this.m_FillStyleRadioBtn_None_CheckedChanged);
            // 
            // groupBoxBorderColor
            // 
            this.groupBoxBorderColor.Controls.Add(this.m_BorderColorTextBox);
            this.groupBoxBorderColor.Controls.Add(this.m_BorderColorButton);
            this.groupBoxBorderColor.Location = new System.Drawing.Point(52, 82);
            this.groupBoxBorderColor.Name = "groupBoxBorderColor";
            this.groupBoxBorderColor.Size = new System.Drawing.Size(200, 92);
            this.groupBoxBorderColor.TabIndex = 1;
            this.groupBoxBorderColor.TabStop = false;
            this.groupBoxBorderColor.Text = "Border Color";
            this.groupBoxBorderColor.Enter += new System.EventHandler(this.groupBoxBorderColor_Enter);
            // 
            // m_BorderColorTextBox
            // 
            this.m_BorderColorTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_BorderColorTextBox.Location = new System.Drawing.Point(108, 43);
            this.m_BorderColorTextBox.Name = "m_BorderColorTextBox";
            this.m_BorderColorTextBox.ReadOnly = true;
            this.m_BorderColorTextBox.Size = new System.Drawing.Size(75, 20);
            this.m_BorderColorTextBox.TabIndex = 1;
            // 
            // m_BorderColorButton
            // 
            this.m_BorderColorButton.Location = new System.Drawing.Point(16, 41);
            this.m_BorderColorButton.Name = "m_BorderColorButton";
            this.m_BorderColorButton.Size = new System.Drawing.Size(75, 23);
            this.m_BorderColorButton.TabIndex = 0;
            this.m_BorderColorButton.Text = "Color...";
            this.m_BorderColorButton.UseVisualStyleBackColor = true;
            this.m_BorderColorButton.Click += new System.EventHandler(this.m_BorderColorButton_Click);
            // 
            // groupBoxBorderWidth
            // 
            this.groupBoxBorderWidth.Controls.Add(this.label1);
            this.groupBoxBorderWidth.Controls.Add(this.m_BorderWidthNumeric);
            this.groupBoxBorderWidth.Location = new System.Drawing.Point(52, 187);
            this.groupBoxBorderWidth.Name = "groupBoxBorderWidth";
            this.groupBoxBorderWidth.Size = new System.Drawing.Size(200, 92);
            this.groupBoxBorderWidth.TabIndex = 0;
            this.groupBoxBorderWidth.TabStop = false;
            this.groupBoxBorderWidth.Text = "Border Width";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(117, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "points";
            // 
            // m_BorderWidthNumeric
            // 
            this.m_BorderWidthNumeric.DecimalPlaces = 2;
            this.m_BorderWidthNumeric.Location = new System.Drawing.Point(16, 51);
            this.m_BorderWidthNumeric.Name = "m_BorderWidthNumeric";
            this.m_BorderWidthNumeric.Size = new System.Drawing.Size(94, 20);
            this.m_BorderWidthNumeric.TabIndex = 0;
            this.m_BorderWidthNumeric.ValueChanged += new System.EventHandler(this.m_BorderWidthNumeric_ValueChanged);
            // 
            // m_checkBoxAnnotationCreatedTool
            // 
            this.m_checkBoxAnnotationCreatedTool.AutoSize = true;
            this.m_checkBoxAnnotationCreatedTool.Location = new System.Drawing.Point(251, 66);
            this.m_checkBoxAnnotationCreatedTool.Name = "m_checkBoxAnnotationCreatedTool";
            this.m_checkBoxAnnotationCreatedTool.Size = new System.Drawing.Size(328, 17);
            this.m_checkBoxAnnotationCreatedTool.TabIndex = 1;
            this.m_checkBoxAnnotationCreatedTool.Text = "After each annotation is created, activate Select Annotation tool";
            this.m_checkBoxAnnotationCreatedTool.UseVisualStyleBackColor = true;
            this.m_checkBoxAnnotationCreatedTool.CheckedChanged += new System.EventHandler(this.m_checkBoxAnnotationCreatedTool_CheckedChanged);
            // 
            // FormAnnotation
            // 
            this.AcceptButton = this.m_buttonAcceptChanges;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_buttonCancel;
            this.ClientSize = new System.Drawing.Size(947, 854);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAnnotation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Annotation Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAnnotation_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_AnnotationPrizmConfigBindingSource)).EndInit();
            this.panelGenAnnotSettings.ResumeLayout(false);
            this.groupBoxPanelAnnServers.ResumeLayout(false);
            this.groupBoxPanelAnnServers.PerformLayout();
            this.groupBoxAddServerNames.ResumeLayout(false);
            this.groupBoxAddServerNames.PerformLayout();
            this.groupBoxPanelAnnSettings.ResumeLayout(false);
            this.groupBoxPanelAnnSettings.PerformLayout();
            this.groupBoxAnnotSources.ResumeLayout(false);
            this.groupBoxAnnotSources.PerformLayout();
            this.panelGraphics.ResumeLayout(false);
            this.groupBoxLines.ResumeLayout(false);
            this.groupBoxLines.PerformLayout();
            this.groupBoxLineColor.ResumeLayout(false);
            this.groupBoxLineColor.PerformLayout();
            this.groupBoxLineWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_NumericUpDownLineWidth)).EndInit();
            this.groupBoxFillColor.ResumeLayout(false);
            this.groupBoxFillColor.PerformLayout();
            this.m_groupBoxText.ResumeLayout(false);
            this.NotegroupBox.ResumeLayout(false);
            this.NotegroupBox.PerformLayout();
            this.groupBoxStampText.ResumeLayout(false);
            this.groupBoxStampText.PerformLayout();
            this.groupBoxFont.ResumeLayout(false);
            this.groupBoxFont.PerformLayout();
            this.TextSampleGroupBox.ResumeLayout(false);
            this.TextSampleGroupBox.PerformLayout();
            this.groupBoxFillStyle.ResumeLayout(false);
            this.groupBoxFillStyle.PerformLayout();
            this.groupBoxBorderColor.ResumeLayout(false);
            this.groupBoxBorderColor.PerformLayout();
            this.groupBoxBorderWidth.ResumeLayout(false);
            this.groupBoxBorderWidth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_BorderWidthNumeric)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox m_AnnotationListBox;
        private System.Windows.Forms.Button m_buttonAcceptChanges;
        private System.Windows.Forms.Button m_buttonCancel;
        private System.Windows.Forms.Panel panelGraphics;
        private System.Windows.Forms.NumericUpDown m_NumericUpDownLineWidth;
        private System.Windows.Forms.GroupBox groupBoxLines;
        private System.Windows.Forms.CheckBox m_checkBoxArrowhead;
        private System.Windows.Forms.GroupBox groupBoxLineColor;
        private System.Windows.Forms.TextBox m_textBoxLineColor;
        private System.Windows.Forms.Button m_buttonLineColor;
        private System.Windows.Forms.GroupBox groupBoxLineWidth;
        private System.Windows.Forms.GroupBox groupBoxFillColor;
        private System.Windows.Forms.TextBox m_FillColorTextBox;
        private System.Windows.Forms.Button m_FillColorButton;
        private System.Windows.Forms.Button m_buttonRestoreDefaults;
        private System.Windows.Forms.GroupBox m_groupBoxText;
        private System.Windows.Forms.TextBox m_Text_Font_TextBox;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.GroupBox groupBoxFillStyle;
        private System.Windows.Forms.RadioButton m_FillStyleRadioBtn_Opaque;
        private System.Windows.Forms.RadioButton m_FillStyleRadioBtn_Translucent;
        private System.Windows.Forms.RadioButton m_FillStyleRadioBtn_None;
        private System.Windows.Forms.GroupBox groupBoxBorderColor;
        private System.Windows.Forms.TextBox m_BorderColorTextBox;
        private System.Windows.Forms.Button m_BorderColorButton;
        private System.Windows.Forms.GroupBox groupBoxBorderWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown m_BorderWidthNumeric;
        private System.Windows.Forms.BindingSource m_AnnotationPrizmConfigBindingSource;
        private System.Windows.Forms.GroupBox groupBoxFont;
        private System.Windows.Forms.GroupBox TextSampleGroupBox;
        private System.Windows.Forms.TextBox m_TextSampleTextBox;
        private System.Windows.Forms.GroupBox groupBoxStampText;
        private System.Windows.Forms.TextBox m_textBoxUseThis;
        private System.Windows.Forms.RadioButton m_StampUseThisTextRadioButton;
        private System.Windows.Forms.ComboBox m_comboBoxUseThisPredefinedStamp;
        private System.Windows.Forms.RadioButton m_StampUseThisStampRadioButton;
        private System.Windows.Forms.Panel panelGenAnnotSettings;
        private System.Windows.Forms.GroupBox groupBoxAnnotSources;
        private System.Windows.Forms.CheckBox m_checkBoxEmbedded;
        private System.Windows.Forms.CheckBox m_checkBoxLocalOrNetworkFiles;
        private System.Windows.Forms.CheckBox m_checkBoxWebServer;
        private System.Windows.Forms.GroupBox groupBoxPanelAnnServers;
        private System.Windows.Forms.Label labelWEbSiteURL;
        private System.Windows.Forms.ListBox m_listBoxHostURLs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSVRPath;
        private System.Windows.Forms.GroupBox groupBoxPanelAnnSettings;
        private System.Windows.Forms.GroupBox groupBoxAddServerNames;
        private System.Windows.Forms.TextBox m_TextBoxHostURLAdd;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button m_ButtonRemoveAnnMapping;
        private System.Windows.Forms.Button m_ButtonADDMappingToList;
        private System.Windows.Forms.TextBox m_TextBoxServerPathToAdd;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.CheckBox m_checkBoxClipboardCopy;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox m_checkBoxShowAnnInitially;
        private System.Windows.Forms.CheckBox m_checkBoxInitiallyAllowEdit;
        private System.Windows.Forms.CheckBox m_checkBoxAnnotationCreatedTool;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button m_ButtonSVRSEttingsResetDeflts;
        private System.Windows.Forms.GroupBox NotegroupBox;
        private System.Windows.Forms.TextBox Note_textBox;
    }
}
