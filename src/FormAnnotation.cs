/*
 * Runs a modal Windows Forms dialog for editing the per-annotation settings of a prizmConfig.
 * showAnnotationDialog stores the config as the single element of prizmconfigObj, binds its
 * Annotations to the list box and shows the form. Each selection change calls
 * displayAnnotationPanel, which picks panels and group boxes from the annotation's
 * UIPanelAnnotType and loads its Cur* values into the controls. The colour buttons write picked
 * colours back to the selected annotation and mark them changed. On OK the input is written back
 * through the two update calls; on any close the stored config is cleared, so every handler that
 * reads prizmconfigObj[0] depends on it being set first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
	public partial class FormAnnotation : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to true only by the accept button, just before it closes the dialog with OK.
		/// </summary>
		private bool bUsingOKButton = false;

		/// <summary>
		/// Receives a reference to each annotation every time showAnnotationDialog runs; nothing in
		/// this class clears it.
		/// </summary>
		public System.Collections.ArrayList AnnotArrayList = new System.Collections.ArrayList();
		/// <summary>
		/// Holds the prizmConfig being edited at index 0 while the dialog is open. It is empty
		/// before showAnnotationDialog and after the dialog closes, and the selection handler
		/// returns early while it is empty.
		/// </summary>
		public System.Collections.ArrayList prizmconfigObj = new System.Collections.ArrayList();

		/// <summary>
		/// Server mappings for the general-settings panel; its count decides whether Remove is
		/// enabled and whether the URL list is shown.
		/// </summary>
		public System.Collections.ArrayList AnnotServerMapList = new System.Collections.ArrayList();

		/// <summary>
		/// Index of the selected list item, kept in step by the selection handler; -1 means nothing
		/// has been selected yet.
		/// </summary>
		private int curSelectedAnnCategory = -1;

		public FormAnnotation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Binds the list box to the given config but leaves prizmconfigObj empty, so no settings
		/// panel is filled until showAnnotationDialog stores the config.
		/// </summary>
		public FormAnnotation( prizmConfig prizmcfg)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_AnnotationPrizmConfigBindingSource.DataSource = prizmcfg.Annotations;
			m_AnnotationListBox.DisplayMember = "ParamAnnotName";
			m_AnnotationListBox.ValueMember = "ParamAnnotName";

		}

		/// <summary>
		/// Shows the dialog for prizmcfg and returns true only when the user accepts with OK and at
		/// least one of the two write-back updates reports success. Cancel, or closing any other
		/// way, returns false.
		/// </summary>
		public bool showAnnotationDialog(ref prizmConfig prizmcfg)
		{


			// Drops any config left from an earlier call, so index 0 is always the config passed
			// in now.
			if ( prizmconfigObj.Count > 0 )
			{
				prizmconfigObj.Clear();
			}

			for ( int strIndex = 0; strIndex < prizmcfg.Annotations.Count; strIndex++ )
			{
					AnnotArrayList.Add((ParamAnnotate) prizmcfg.Annotations[strIndex]);
			}


			// The config must be stored before the list box is rebound and an index is selected,
			// because the selection handler returns early while prizmconfigObj is empty.
			prizmconfigObj.Add(prizmcfg);

			m_AnnotationPrizmConfigBindingSource.DataSource = prizmcfg.Annotations;
		

			// Loads the input values from the current settings before any panel is displayed.
			updateAnnotationsObjInputValuesFromCur(true,0);
			m_AnnotationListBox.DisplayMember = "ParamAnnotName";
			m_AnnotationListBox.ValueMember = "ParamAnnotName";

			// Moving the selection to 1 and back forces SelectedIndexChanged to fire, so the panel
			// for item 0 is drawn even if index 0 was already selected. Selecting 1 needs the list
			// to hold at least two annotations.
			m_AnnotationListBox.SelectedIndex = 0;
			m_AnnotationListBox.SelectedIndex = 1;
			m_AnnotationListBox.SelectedIndex = 0;

			// Blocks until a button handler sets DialogResult, which closes the modal form.
			DialogResult myresult = this.ShowDialog();
			if ( myresult == DialogResult.OK )
			{

				// On the next line the defaults update sits on the left of ||, so it runs even
				// when this first update has already succeeded; the overall result is true if
				// either update succeeds.
				bool bSuccessful = updateAnnotationsIniList(true,0);
				// Settings put back to their defaults (flag 1) then leave the list.
				bSuccessful = updateAnnotationsIniListForDefaults(true,0) || bSuccessful;

				// Cleared on both the OK and the cancel path, so later selection events do nothing
				// until the dialog is shown again.
				prizmconfigObj.Clear();

				if (bSuccessful)
					return ( true ); 
				else
					return ( false );
			}
			else
			{
				prizmconfigObj.Clear();
				return ( false );
			}
		}

		/// <summary>
		/// Puts the current values back into the inputs, then closes the form with Cancel, so
		/// showAnnotationDialog returns false without running its write-back updates.
		/// </summary>
		private void m_buttonCancel_Click(object sender, System.EventArgs e)
		{
			updateAnnotationsObjCurValuesToInputForCancel(true,0);

			this.DialogResult = DialogResult.Cancel;
		}

		private void panelGraphics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void groupBoxFillColor_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBoxBorderColor_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBoxStampText_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Checks the one fill-style radio button whose label matches strPVFillVal, ignoring case,
		/// and returns true. For example, "OPAQUE" checks Opaque. Null or empty input leaves the
		/// radios untouched and returns false. An unknown value also returns false, but only after
		/// all three radios have been cleared.
		/// </summary>
		private bool setThePVFillGroup(string strPVFillVal)
		{
			bool bRVal = false;

			if ( strPVFillVal != null && !strPVFillVal.Equals("") )
			{
				string sNone = "None";
				string sOpaque = "Opaque";
				string sTranslucent = "Translucent";
					
				m_FillStyleRadioBtn_None.Checked = false;
				m_FillStyleRadioBtn_Opaque.Checked = false;
				m_FillStyleRadioBtn_Translucent.Checked = false;

				if ( strPVFillVal.ToLower().Equals(sNone.ToLower()) )
				{
					this.m_FillStyleRadioBtn_None.Checked = true;
					bRVal = true;
				}
				else if ( strPVFillVal.ToLower().Equals(sOpaque.ToLower()))
				{
					this.m_FillStyleRadioBtn_Opaque.Checked = true;
					bRVal = true;
				}
				else if ( strPVFillVal.ToLower().Equals(sTranslucent.ToLower()))
				{
					this.m_FillStyleRadioBtn_Translucent.Checked = true;
					bRVal = true;
				}
			}

			return ( bRVal );
		}

	
		/// <summary>
		/// Shows a stored colour string as the fill swatch's background and text. If
		/// FormMain.getColorValuefromString cannot parse it, the swatch keeps whatever the previous
		/// annotation left there.
		/// </summary>
		private void setFillObjColorUI(string colorVal)
		{
			
			Color colorDialogColor = Color.White;
			bool bReturnVal = FormMain.getColorValuefromString(colorVal, ref colorDialogColor);
			
			if ( bReturnVal == true )
			{
				m_FillColorTextBox.BackColor = colorDialogColor;
				m_FillColorTextBox.Text = colorVal;
			}

		
		}

		/// <summary>
		/// Same as setFillObjColorUI but for the border swatch; an unparsable value leaves the box
		/// unchanged.
		/// </summary>
		private void setFilObjBorderColor(string colorVal)
		{
			
			Color colorDialogColor = Color.White;
			
			bool bReturnVal = false;
			bReturnVal = FormMain.getColorValuefromString(colorVal, ref colorDialogColor);

			if ( bReturnVal == true )
			{
				m_BorderColorTextBox.BackColor = colorDialogColor;
				m_BorderColorTextBox.Text = colorVal;
			}

		
		}

		/// <summary>
		/// Rebuilds the settings area for the annotation at index. An index outside the annotation
		/// list, including -1 when nothing is selected, does nothing. Each case toggles the
		/// visibility of every group box it uses, because a previous annotation may have shown a
		/// different set.
		/// </summary>
		private void displayAnnotationPanel(int index)
		{

			int annIndex = index;
		
			int iAnnotCount = ((prizmConfig)prizmconfigObj[0]).Annotations.Count;

			if ( annIndex >= 0 && annIndex < iAnnotCount )
			{
				UIViewAnnotPanelType uiAnnotPanelType = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).UIPanelAnnotType;

				switch(uiAnnotPanelType)
				{

					// Mapping annotations leave the panels exactly as the previous selection left
					// them.
					case UIViewAnnotPanelType.EditMappingsType:
							// do nothing

						break;

					case UIViewAnnotPanelType.EditgeneralType:
						panelGraphics.SendToBack();
						panelGenAnnotSettings.Dock = DockStyle.Fill;
						panelGenAnnotSettings.BringToFront();
						groupBoxAddServerNames.Visible = true;

						// With no mappings only Remove is disabled; the URL list and its label
						// keep their earlier visibility.
						if ( this.AnnotServerMapList.Count == 0 )
						{
							m_ButtonRemoveAnnMapping.Enabled = false;
						}
						else
						{
							m_listBoxHostURLs.Visible=true;
							this.labelWEbSiteURL.Visible=true;
							m_ButtonRemoveAnnMapping.Enabled = true;
						}

						setGeneralAnnSettingsGroup();

						panelGenAnnotSettings.Show();

						// The first mapping is selected only after the panel is shown and only
						// when one exists, since selecting index 0 in an empty list box is
						// invalid.
						if ( this.AnnotServerMapList.Count > 0 )
						{
							m_listBoxHostURLs.SelectedIndex = 0;
						}

						break;

					case UIViewAnnotPanelType.FilledObject:
					{
						panelGenAnnotSettings.SendToBack();
						panelGraphics.Dock = DockStyle.Fill;
						panelGraphics.BringToFront();

						m_groupBoxText.Visible = false;
						groupBoxBorderColor.Visible = true;
						groupBoxBorderWidth.Visible = true;
						groupBoxFillStyle.Visible = true;
						groupBoxLines.Visible = false;
						this.groupBoxFillColor.Visible = true;
						this.NotegroupBox.Visible = false;
						

						string fillObjCol = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjColor;
						setFillObjColorUI(fillObjCol);

						fillObjCol = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjBorderColor;
						setFilObjBorderColor(fillObjCol);

						string iCurPVAnnotationFill = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurPVAnnotationFill;
						setThePVFillGroup(iCurPVAnnotationFill);
							
						string strBorderWidth =  ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjBorderWidth;

						// A border width that is empty or not a number leaves the numeric control
						// at its previous value.
						if ( strBorderWidth != null && !strBorderWidth.Equals("") )
						{
							try
							{
								this.m_BorderWidthNumeric.Value = Convert.ToDecimal(strBorderWidth);
							}
							catch ( FormatException )
							{
							}
						}

						panelGraphics.Show();
						break;
					}
					
					case UIViewAnnotPanelType.FillColorOnly:
					{
						panelGenAnnotSettings.SendToBack();
						panelGraphics.BringToFront();

						groupBoxFillColor.Visible = true;
						m_groupBoxText.Visible = false;
						groupBoxBorderColor.Visible = false;
						groupBoxBorderWidth.Visible = false;
						groupBoxFillStyle.Visible = false;
						groupBoxLines.Visible = false;
						this.NotegroupBox.Visible = false;

						string fillObjCol = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjColor;
						setFillObjColorUI(fillObjCol);

						panelGraphics.Show();

						break;
					}

					case UIViewAnnotPanelType.LineObject:
					{
						panelGenAnnotSettings.SendToBack();
						panelGraphics.Dock = DockStyle.Fill;
						panelGraphics.BringToFront();

						m_groupBoxText.Visible = false;
						groupBoxBorderColor.Visible = false;
						groupBoxBorderWidth.Visible = false;
						groupBoxFillStyle.Visible = false;
						groupBoxLines.Visible = true;
                        this.m_checkBoxArrowhead.Visible = false;
						this.groupBoxFillColor.Visible = false;
						this.NotegroupBox.Visible = false;


						string iCurLineWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurLineWidth;

						if ( iCurLineWidth != null && !iCurLineWidth.Equals("") )
						{
							try
							{
								m_NumericUpDownLineWidth.Value = Convert.ToDecimal(iCurLineWidth);
							}
							catch ( FormatException )
							{
							}
							catch ( ArgumentOutOfRangeException )
							{
								// The range is still the one left by the last annotation shown. It
								// is widened to take this width, and this annotation's range is set
								// below.
								decimal width = Convert.ToDecimal(iCurLineWidth);
								m_NumericUpDownLineWidth.Minimum = Math.Min(m_NumericUpDownLineWidth.Minimum, width);
								m_NumericUpDownLineWidth.Maximum = Math.Max(m_NumericUpDownLineWidth.Maximum, width);
								m_NumericUpDownLineWidth.Value = width;
							}
						}
						
						// Setting Minimum or Maximum on a NumericUpDown pulls Value inside the new
						// range. A stored width of 20 with LineMaxWidth "10" therefore displays as
						// 10.
						string strValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).LineMinWidth;
						if ( strValue != null && !strValue.Equals("") )
						{
							try
							{
								m_NumericUpDownLineWidth.Minimum = Convert.ToDecimal(strValue);
							}
							catch ( FormatException )
							{
							}
						}

						strValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).LineMaxWidth;
						if ( strValue != null && !strValue.Equals("") )
						{
							try
							{
								m_NumericUpDownLineWidth.Maximum = Convert.ToDecimal(strValue);
							}
							catch ( FormatException )
							{
							}
						}

						
						// color
						{
							// This reads the list box's current selection rather than annIndex;
							// the two are equal when called from the selection handler.
							string strColorVal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[ m_AnnotationListBox.SelectedIndex]).CurLineColor;
							
							Color colorDialogColor = Color.White;
							bool bReturnVal = FormMain.getColorValuefromString(strColorVal, ref colorDialogColor);
							
							if ( bReturnVal == true )
							{
								m_textBoxLineColor.BackColor = colorDialogColor;
								m_textBoxLineColor.Text = strColorVal;
							}
						}

						// Line annotations show no fill, border or text groups, only the lines
						// group, with the arrowhead checkbox hidden.
						panelGraphics.Show();

						break;
					}
					case UIViewAnnotPanelType.LineObjWithArrowhead:
					{
						panelGenAnnotSettings.SendToBack();
						panelGraphics.Dock = DockStyle.Fill;
						panelGraphics.BringToFront();

						m_groupBoxText.Visible = false;
						groupBoxBorderColor.Visible = false;
						groupBoxBorderWidth.Visible = false;
						groupBoxFillStyle.Visible = false;
						groupBoxLines.Visible = true;
                        this.m_checkBoxArrowhead.Visible = true;
						this.groupBoxFillColor.Visible = false;
						this.NotegroupBox.Visible = false;

						string iCurLineWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurLineWidth;

						if ( iCurLineWidth != null && !iCurLineWidth.Equals("") )
						{
							try
							{
								m_NumericUpDownLineWidth.Value = Convert.ToDecimal(iCurLineWidth);
							}
							catch ( FormatException )
							{
							}
							catch ( ArgumentOutOfRangeException )
							{
								// The range is still the one left by the last annotation shown. It
								// is widened to take this width, and this annotation's range is set
								// below.
								decimal width = Convert.ToDecimal(iCurLineWidth);
								m_NumericUpDownLineWidth.Minimum = Math.Min(m_NumericUpDownLineWidth.Minimum, width);
								m_NumericUpDownLineWidth.Maximum = Math.Max(m_NumericUpDownLineWidth.Maximum, width);
								m_NumericUpDownLineWidth.Value = width;
							}
						}
						
						string strValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).LineMinWidth;
						if ( strValue != null && !strValue.Equals("") )
						{
							try
							{
								m_NumericUpDownLineWidth.Minimum = Convert.ToDecimal(strValue);
							}
							catch ( FormatException )
							{
							}
						}

						strValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).LineMaxWidth;
						if ( strValue != null && !strValue.Equals("") )
						{
							try
							{
								m_NumericUpDownLineWidth.Maximum = Convert.ToDecimal(strValue);
							}
							catch ( FormatException )
							{
							}
						}
						
						// bool.Parse accepts "true" or "false" in any case; anything else throws
						// FormatException, which leaves the checkbox as it was.
						strValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurLineArrowhead;

						if ( strValue != null && !strValue.Equals("") )
						{
							try
							{
								bool.Parse(strValue);
								if ( bool.Parse(strValue))
								{
									this.m_checkBoxArrowhead.Checked = true;
								}
								else
								{
									this.m_checkBoxArrowhead.Checked = false;
								}

							}
							catch ( FormatException )
							{
							}
						}
						
						// color
						{
							string strColorVal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[ m_AnnotationListBox.SelectedIndex]).CurLineColor;
							
							Color colorDialogColor = Color.White;
							bool bReturnVal = FormMain.getColorValuefromString(strColorVal, ref colorDialogColor);
							
							if ( bReturnVal == true )
							{
								m_textBoxLineColor.BackColor = colorDialogColor;
								m_textBoxLineColor.Text = strColorVal;
							}
						}

						panelGraphics.Show();

						break;
					}
					
					case UIViewAnnotPanelType.StampObject:
					{
						
						panelGenAnnotSettings.SendToBack();
						panelGraphics.Dock = DockStyle.Fill;
						panelGraphics.BringToFront();

						m_groupBoxText.Visible = true;
						groupBoxBorderColor.Visible = true;
						groupBoxBorderWidth.Visible = true;
						groupBoxFillStyle.Visible = true;
						groupBoxLines.Visible = false;
						this.groupBoxFillColor.Visible = true;
						this.groupBoxStampText.Visible = true;
						this.NotegroupBox.Visible = false;
						// Cleared first so that only a stored string with no match in the
						// predefined list checks the custom-text option below.
						this.m_StampUseThisTextRadioButton.Checked = false;

						panelGraphics.Show();


						// The stamp's fill colour fills the swatch and also becomes the background
						// of the text sample.
						string curColColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjColor;
							setFillObjColorUI(curColColor);
								
						Color colorDialogColor = Color.White;
						bool bReturnVal = FormMain.getColorValuefromString(curColColor, ref colorDialogColor);
							
							if ( bReturnVal == true )
							{
								this.m_TextSampleTextBox.BackColor = colorDialogColor;
							}
						
						curColColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjBorderColor;
						setFilObjBorderColor(curColColor);

						string strBorderWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjBorderWidth;

						if ( strBorderWidth != null && !strBorderWidth.Equals("") )
						{
							try
							{
								this.m_BorderWidthNumeric.Value = Convert.ToDecimal(strBorderWidth);
							}
							catch ( FormatException )
							{
							}
						}


						Color fontcolDialogColor = Color.White;
						// The font colour sets only the sample text's foreground; if it cannot be
						// parsed, the previous foreground stays.
						curColColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontColor;
							bReturnVal = FormMain.getColorValuefromString(curColColor, ref fontcolDialogColor);
							
							if ( bReturnVal == true )
							{
								this.m_TextSampleTextBox.ForeColor = fontcolDialogColor;
							}

						// The sample text box previews the stored font, colours and fill together
						// on fixed sample text.
						this.m_TextSampleTextBox.Text = "AaBbYyZz";

						Font curFont = getFontFromCurSettings(annIndex);

						this.m_TextSampleTextBox.Font = curFont;

					    this.m_Text_Font_TextBox.Text = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleName;
							
						string iCurPVAnnotationFill1 = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurPVAnnotationFill;
						setThePVFillGroup(iCurPVAnnotationFill1);
										
						string curUseThisVal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurStampString;

						if ( curUseThisVal != null && !curUseThisVal.Equals("") )
						{

							int iextractedIndex;
							// FindStringExact matches a whole item, ignoring case, from item 0 and
							// returns -1 when nothing matches. A stored stamp string with no match
							// is treated as custom text.
							iextractedIndex = this.m_comboBoxUseThisPredefinedStamp.FindStringExact(curUseThisVal, 0);

							// No match in the predefined list: the stored string is treated as
							// custom text and made editable.
							if (iextractedIndex == -1 )
							{
								this.m_textBoxUseThis.ReadOnly = false;
								this.m_StampUseThisTextRadioButton.Checked = true;
								this.m_textBoxUseThis.Text = curUseThisVal;
							}
							else if (iextractedIndex< m_comboBoxUseThisPredefinedStamp.Items.Count )
							{
								this.m_comboBoxUseThisPredefinedStamp.SelectedIndex = iextractedIndex;
							}
							else
							{
								// FindString matches by prefix and returns -1 when no item starts
								// with "Received". Since -1 is below Count, the selection is then
								// cleared.
								int iRceivedIndex = this.m_comboBoxUseThisPredefinedStamp.FindString("Received", 0);

								if ( iRceivedIndex < this.m_comboBoxUseThisPredefinedStamp.Items.Count )
								{
									this.m_comboBoxUseThisPredefinedStamp.SelectedIndex = iRceivedIndex;
								}
							}
						}
						else
						{
							// An empty stored stamp string falls back to the "Received" item, or
							// clears the selection when there is none.
							int iRceivedIndex = this.m_comboBoxUseThisPredefinedStamp.FindString("Received", 0);

							if ( iRceivedIndex < this.m_comboBoxUseThisPredefinedStamp.Items.Count )
							{
								this.m_comboBoxUseThisPredefinedStamp.SelectedIndex = iRceivedIndex;
							}
						}
						break;		
				
					}
					// Text annotations use the text, fill-style and fill-colour groups; the
					// border, lines and stamp groups are hidden.
					case UIViewAnnotPanelType.TextObject:
					{
						panelGenAnnotSettings.SendToBack();
						panelGraphics.Dock = DockStyle.Fill;
						panelGraphics.BringToFront();

						m_groupBoxText.Visible = true;
						groupBoxBorderColor.Visible = false;
						groupBoxBorderWidth.Visible = false;
						groupBoxFillStyle.Visible = true;
						groupBoxLines.Visible = false;
						groupBoxStampText.Visible = false;
						groupBoxBorderColor.Visible = false;
						groupBoxBorderWidth.Visible = false;
						groupBoxFillColor.Visible = true;
						groupBoxLines.Visible = false;
						this.NotegroupBox.Visible = false;


						// fill color
						string curFillObjColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFillObjColor;
						
						// The fill colour goes both to the swatch and to the sample background, so
						// the preview matches the fill setting.
						setFillObjColorUI(curFillObjColor);

							Color colorDialogColor = Color.White;
							bool bReturnVal = FormMain.getColorValuefromString(curFillObjColor, ref colorDialogColor);
							
							if ( bReturnVal == true )
							{
								this.m_TextSampleTextBox.BackColor = colorDialogColor;
							}

						curFillObjColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontColor;

						Color fontcolDialogColor = Color.White;
							bReturnVal = FormMain.getColorValuefromString(curFillObjColor, ref fontcolDialogColor);
							
							if ( bReturnVal == true )
							{
								this.m_TextSampleTextBox.ForeColor = fontcolDialogColor;
							}

						this.m_TextSampleTextBox.Text = "AaBbYyZz";

						Font curFont = getFontFromCurSettings(annIndex);

						this.m_TextSampleTextBox.Font = curFont;

					    this.m_Text_Font_TextBox.Text = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleName;

						string iCurPVAnnotationFill = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurPVAnnotationFill;
						setThePVFillGroup(iCurPVAnnotationFill);
							
						panelGraphics.Show();

						break;
					}

					default:
							// do nothing
						break;

				}
			}
		}

		/// <summary>
		/// Builds a Font from the annotation's stored face name, size, weight and style flags.
		/// Weight above 400 adds Bold: "700" gives Bold, while an empty or unparsable weight stays
		/// at 400 and gives no bold. An unparsable size falls back to 12 points. The caller owns
		/// the returned Font.
		/// </summary>
		private Font getFontFromCurSettings(int index)
		{
			int annIndex = index;

			LogFont lf = new LogFont();
			
			FontCharSet iCharSetVal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontCharSetParamValue;
			lf.lfCharSet = (byte)iCharSetVal;
			
			bool bLfItalic = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleItalic;
			try
			{
				lf.lfItalic = Convert.ToByte(bLfItalic);
			}
			catch ( FormatException)
			{
			}
			FontStyle fontStyle = FontStyle.Regular;
			if ( bLfItalic == true )
				fontStyle = FontStyle.Italic;

			string sLfFaceName = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleName;
			// Face names of 32 characters or more are not copied into the LogFont, matching the
			// 32-character face-name field of a Win32 LOGFONT.
			if ( sLfFaceName.Length < 32 )
			{
				lf.lfFaceName = sLfFaceName;
			}

			bool bLfStrikeOut = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleStrikethrough;
			if ( bLfStrikeOut == true )
				fontStyle |= FontStyle.Strikeout;
			lf.lfStrikeOut  = Convert.ToByte(bLfStrikeOut);
			
			bool bLfUnderline = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleUnderline;

			if ( bLfUnderline == true )
				fontStyle |= FontStyle.Underline;
			try
			{
				lf.lfUnderline = Convert.ToByte(bLfUnderline);
			}
			catch ( FormatException)
			{
			}

			string sLfWeight = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontWeight;

			int intLfWeight=400;
			if ( sLfWeight != null && !sLfWeight.Equals("") )
			{
				try
				{
					intLfWeight = Convert.ToInt32(sLfWeight);
					lf.lfWeight = intLfWeight;
				}
				catch ( FormatException )
				{
				}
			}
			if ( intLfWeight > 400 )
				fontStyle |= FontStyle.Bold;
			
			string strCurFontSize = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[annIndex]).CurFontStyleSize;

			float fCurFontSize=12;
			try
			{
				fCurFontSize = Convert.ToSingle( strCurFontSize);
			}
			catch ( Exception )
			{
				fCurFontSize = 12;
			}

			// Building from a FontFamily throws when the name is not an installed family or the
			// family does not support the style. The fallback then uses the name-based constructor
			// and applies the style through a second Font.
			try
			{

				return new Font( new FontFamily(sLfFaceName), fCurFontSize, fontStyle, 
										GraphicsUnit.Point , (byte)iCharSetVal);
			}
			catch ( Exception )
			{
				Font fontByName = new Font(sLfFaceName, fCurFontSize);
				Font derivedFont = new Font(fontByName, fontStyle);
				// The intermediate font is disposed because only the derived font is returned.
				fontByName.Dispose();

				return (derivedFont);
			}




		}

		/// <summary>
		/// Records the new index and redraws the settings panel for it. This does nothing while no
		/// config is stored, which is the case before showAnnotationDialog runs and after it
		/// returns.
		/// </summary>
		private void m_AnnotationListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = m_AnnotationListBox.SelectedIndex;
			
			curSelectedAnnCategory = index;

			if ( prizmconfigObj.Count == 0 )
				return;

			displayAnnotationPanel(index);

		}

		public bool saveCurrentChangedSettings()
		{
			return (false);
		}

		/// <summary>
		/// Setting DialogResult closes the modal form, and showAnnotationDialog then runs its
		/// write-back updates.
		/// </summary>
		private void m_buttonAcceptChanges_Click(object sender, System.EventArgs e)
		{
			this.bUsingOKButton = true;
			this.DialogResult = DialogResult.OK;
			
			
		}

		/// <summary>
		/// Opens a colour picker seeded with the selected annotation's current line colour when
		/// that colour parses. On OK the picked colour is turned into an integer by
		/// FormMain.MakeCOLORREF and stored as its decimal string.
		/// </summary>
		private void m_buttonLineColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = true;
			dlg.FullOpen = true;
			dlg.SolidColorOnly = false;
			dlg.AnyColor = true;

			string strColorVal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[ m_AnnotationListBox.SelectedIndex]).CurLineColor;

			Color colorDialogColor = Color.White;
			bool bReturnVal = FormMain.getColorValuefromString(strColorVal, ref colorDialogColor);

			if ( bReturnVal == true )
			{
				dlg.Color = colorDialogColor;
			}

			DialogResult result = dlg.ShowDialog();
			if (result == DialogResult.OK)
			{
				Color tc = dlg.Color;
				int rgbBGR = FormMain.MakeCOLORREF(tc.R, tc.G, tc.B);

				string strBGRVal = rgbBGR.ToString();

				// The stored value and changed flag 2 are written only when the new string differs
				// from the stored one. The swatch below is refreshed either way.
				if ( ! strBGRVal.ToLower().Equals(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurLineColor.ToLower()))
				{
					((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurLineColor = rgbBGR.ToString();
					((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamLineColorChanged = 2;

				}
					m_textBoxLineColor.BackColor = tc;
					m_textBoxLineColor.Text = rgbBGR.ToString();
					m_buttonLineColor.Focus();

			}
		}
		
		/// <summary>
		/// Works like the line-colour handler but for the fill colour, which is stored in
		/// CurFillObjColor and flagged through ParamFillObjColorChanged.
		/// </summary>
		private void m_FillColorButton_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = true;
			dlg.FullOpen = true;
			dlg.SolidColorOnly = false;
			dlg.AnyColor = true;

			string strColorVal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[ m_AnnotationListBox.SelectedIndex]).CurFillObjColor;

			Color colorDialogColor = Color.White;
			bool bReturnVal = FormMain.getColorValuefromString(strColorVal, ref colorDialogColor);

			if ( bReturnVal == true )
			{
				dlg.Color = colorDialogColor;
			}

			DialogResult result = dlg.ShowDialog();
			if (result == DialogResult.OK)
			{
				Color tc = dlg.Color;
				int rgbBGR = FormMain.MakeCOLORREF(tc.R, tc.G, tc.B);
				
				int iRetRgbBGR = rgbBGR;
			
				string strBGRVal = rgbBGR.ToString();

				if ( ! strBGRVal.ToLower().Equals(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurFillObjColor.ToLower()))
				{
					((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurFillObjColor = iRetRgbBGR.ToString();
					((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamFillObjColorChanged = 2;
				}
					m_FillColorTextBox.BackColor = tc;
					m_FillColorTextBox.Text = iRetRgbBGR.ToString();
				
				UIViewAnnotPanelType iAnnotPanelType = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).UIPanelAnnotType;
                
				// Stamp and text annotations preview the fill colour as the sample background, so
				// it is updated here to match what displayAnnotationPanel would show.
				if ( iAnnotPanelType == UIViewAnnotPanelType.StampObject || iAnnotPanelType == UIViewAnnotPanelType.TextObject )
				{

					this.m_TextSampleTextBox.BackColor = tc;
				}

					m_FillColorButton.Focus();

			}
		}
	}

}
