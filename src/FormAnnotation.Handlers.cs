using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    public partial class FormAnnotation : System.Windows.Forms.Form
    {
		// Display the FontDialog and allow the user to edit the text label's font.
		private void buttonFont_Click(object sender, System.EventArgs e)
		{
			// Shows a FontDialog seeded from the selected annotation's stored font and colour.
			// After OK, each attribute is compared with its starting value, and only differing
			// ones are written back and flagged with 2.
			FontDialog dlg = new FontDialog();

			LogFont LogFont = new LogFont();

			// Fetch the current font color and load it into the font dialog
			String strcolor = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontColor;
			Color selectedFontColor = Color.Black;

			bool bret = FormMain.getColorValuefromString(strcolor, ref selectedFontColor);
			if (bret == true)
				dlg.Color = selectedFontColor;
		
			FontCharSet curCharSetValue = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontCharSetParamValue;
			LogFont.lfCharSet = (byte)curCharSetValue;

			bool bValue1 = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleItalic;
			try
			{
				LogFont.lfItalic = Convert.ToByte(bValue1);
			}
			catch(Exception)
			{
			}

			FontStyle currentstyle = FontStyle.Regular;
			if (bValue1)
				currentstyle = FontStyle.Italic;

			String strfontstylename = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleName;
			// LOGFONT face names hold at most 32 chars including the terminator. Longer names
			// leave lfFaceName unset, but strfontstylename is still used to build the Font objects
			// below.
			if (strfontstylename.Length < 32) 
				LogFont.lfFaceName = strfontstylename;
			
			bool bValue2 = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleStrikethrough;
			if (bValue2)
				currentstyle |= FontStyle.Strikeout;
			try
			{
				LogFont.lfStrikeOut = Convert.ToByte(bValue2);
			}
			catch(Exception)
			{
			}

			bool bValue3 = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleUnderline;
			if (bValue3)
				currentstyle = currentstyle | FontStyle.Underline;
			try
			{
				LogFont.lfUnderline = Convert.ToByte(bValue3);
			}
			catch(FormatException)
			{
			}

			String strweight = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontWeight;
			// 400 is the regular weight. It stays 400 when the stored weight is empty or
			// unparsable, and the later check for a changed weight compares against this value.
			int intWeight = 400;
			if (strweight != null && !strweight.Equals(""))
			{
				try
				{
					intWeight = Convert.ToInt32(strweight);
					LogFont.lfWeight = intWeight;
				}
				catch(FormatException)
				{
				}
			}
			// 400 is considered a regular value and >400 is considered bold
			if (intWeight > 400)
				currentstyle |= FontStyle.Bold;

			String strfontstyle = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleSize;
			float dSize = 12.0f;
			try
			{
				// Convert.ToSingle uses the current culture, so a stored "10.5" parses differently
				// where the decimal separator is a comma. On failure the size stays at 12.
				dSize = Convert.ToSingle(strfontstyle);
			}
			catch (System.FormatException)
			{
			}

			Font s = new Font(strfontstylename, dSize);
			Font newFont = null;
			Font defaultFont = null;
			try
			{
				// If building either font throws, the catch builds a plain Font from name, size
				// and style. It drops the stored charset, so the dialog opens with the default
				// charset.
				defaultFont = Font.FromLogFont(LogFont);
	
				newFont = new Font(new FontFamily(strfontstylename), dSize, currentstyle, GraphicsUnit.Point, (byte)curCharSetValue);
				dlg.Font = newFont;
			}
			catch(System.Exception)
			{
				Font def = new Font(strfontstylename, dSize);
				newFont = new Font(def, currentstyle);
				defaultFont = newFont;
				dlg.Font = defaultFont;
			}

			dlg.ShowColor=true;

			DialogResult result = dlg.ShowDialog();
			if (result == DialogResult.OK)
			{
				LogFont newLogFont = new LogFont();
				Font f = dlg.Font;
				f.ToLogFont(newLogFont);

				// If dlg.Font equals the font the dialog opened with and the colour is unchanged,
				// nothing is saved and the sample text box is left as it is.
				if (!(newFont.Equals(dlg.Font)) || dlg.Color.ToArgb() != selectedFontColor.ToArgb())
				{
					FontCharSet nextcharSetValue = (FontCharSet)dlg.Font.GdiCharSet;

					// For fonts that had DEFAULT_CHARSET - when the user goes in and tries to click cancel - .Net framework will come back and return
					// the character set as 0 - which is ANSI - which in EMF will give us the values 0 and 1 for default and ANSI - we should be careful to not
					// update the value if the dialog comes back with ANSI and the original value was DEFAULT_CHARSET
					if ((Byte)nextcharSetValue > 1 || !(nextcharSetValue.Equals(curCharSetValue)))
					{
						if (!(nextcharSetValue.Equals(curCharSetValue)))
						{
							// its ansi_charset and default_charset clash
							if ((Byte)nextcharSetValue != 0 || curCharSetValue != FontCharSet.DEFAULT_CHARSET)
							{

								((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontCharSetParamValue = nextcharSetValue;
								((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontCharSetValueChanged = 2;
							}
						}


					}

					// The old italic state comes from newFont, not bValue1. If the catch path
					// built newFont, both still reflect the stored italic flag.
					if ((f.Italic && !newFont.Italic) || (!f.Italic && newFont.Italic))
					{
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleItalic = f.Italic;
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontStyleItalicChanged = 2;
					}

					// Name comparison ignores case, so a change of case alone is not saved.
					if (!strfontstylename.ToLower().Equals(f.Name.ToLower()))
					{
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleName = f.Name;
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontStyleNameChanged = 2;
					}

					if ((bValue2 && !f.Strikeout) || (!bValue2 && f.Strikeout))
					{
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleStrikethrough = f.Strikeout;
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontStyleStrikethroughChanged = 2;
					}

					if ((bValue3 && !f.Underline) || (!bValue3 && f.Underline))
					{
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleUnderline = f.Underline;
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontStyleUnderlineChanged = 2;
					}

				
					// newLogFont.lfWeight comes from ToLogFont on the returned font. For example,
					// a bold choice gives 700 against 400 and is saved as the string "700".
					if (newLogFont.lfWeight != intWeight)
					{
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontWeight = newLogFont.lfWeight.ToString();
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontWeightChanged = 2;
					}

					// Comparing floating point numbers for equality is bad - so we use this
					// System.Float.Equals -- method which errors out - so we just need to 
					// convert the float to string and check it thru the same - but even then it 
					// turns out that the size to one application may be the exact same -  but
					// to conversion may amke a slight difference
					float newSize = 0;

					try
					{
						// Compares against the size the dialog opened with, which is 12 when the
						// stored size is empty or unparsable.
						newSize = dSize;
						if (f.SizeInPoints != newSize)
						{
							((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontStyleSize = Convert.ToString(f.SizeInPoints);
							((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontStyleSizeChanged = 2;
						}
					} 
					catch(System.Exception)
					{
					}
					
					// update the intensity value for the selected colors now
					Color ctest = dlg.Color;
					// The colour is stored as the decimal string of the int returned here. The
					// comparison below is textual, so a stored value in another notation for the
					// same colour still counts as changed.
					int isetcolor = FormMain.MakeCOLORREF(ctest.R, ctest.G, ctest.B);
					string inewcolor = isetcolor.ToString();
						
					if (!(inewcolor.ToLower().Equals(strcolor.ToLower())))
					{
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFontColor = isetcolor.ToString();
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFontColorChanged = 2;
					}

					//also set the fillObject color
					String strFillObjstrcolor = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFillObjColor;
					Color selectedFillObjColor = Color.White;
					// The sample box background uses the fill colour. White is kept if the stored
					// fill colour cannot be parsed.
					bool bValue = FormMain.getColorValuefromString(strFillObjstrcolor, ref selectedFillObjColor);

					if (bValue == true)
						m_TextSampleTextBox.BackColor = selectedFillObjColor;

					//Set the display text value for AaBbYyZz
					m_TextSampleTextBox.Text = "AaBbYyZz";
					m_TextSampleTextBox.Font = dlg.Font;
					m_TextSampleTextBox.ForeColor = dlg.Color;
					m_Text_Font_TextBox.Text = dlg.Font.Name;
				}
			}
		}
		private void m_StampUseThisStampRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Radio button for Use this stamp checked

			if (m_StampUseThisStampRadioButton.Checked)
			{
				m_comboBoxUseThisPredefinedStamp.Enabled = true;
				m_textBoxUseThis.ReadOnly = true;
				// Stamp changes are flagged with 4, not the 2 used elsewhere. Here the flag is set
				// only when the current stamp differs from the default, ignoring case and
				// surrounding spaces.
				if ((((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurStampString.Trim().ToLower().Equals(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).DefaultStampString.Trim().ToLower())) == false )
				((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamStampStringChanged = 4;

			}
		}

		private void m_StampUseThisTextRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Radio button for Use this text checked
			if (m_StampUseThisTextRadioButton.Checked)
			{
				m_comboBoxUseThisPredefinedStamp.Enabled = false;
				m_textBoxUseThis.Enabled = true;
				m_textBoxUseThis.ReadOnly = false;
				((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamStampStringChanged = 4;
			}
		}

		private void m_listBoxHostURLs_SelectedIndexChanged(object sender, System.EventArgs e)
		{   
			// Just display the match server's file name here
			int index = -1;
			// SelectedIndex is -1 while nothing is selected, including right after Items.Clear().
			if (m_listBoxHostURLs.Items.Count == 0 || m_listBoxHostURLs.SelectedIndex == -1)
				return;

			index = m_listBoxHostURLs.SelectedIndex;
			String selName = m_listBoxHostURLs.Items[index].ToString();

			if (AnnotServerMapList.Count > 0)
			{        
				// Assumes m_listBoxHostURLs and AnnotServerMapList hold the same entries in the
				// same order. Every add and remove in this class touches both at the same index.
				textBoxSVRPath.Text = ((ServerInfo)AnnotServerMapList[index]).ServerPath;
			}
		}

		private void m_checkBoxWebServer_CheckedChanged(object sender, System.EventArgs e)
		{
			// get the old value
			bool oldvalue = false;
			try
			{
				// Convert.ToBoolean accepts "true" and "false" in any case. An empty or other
				// value throws, which leaves both the setting and its flag untouched. The same
				// pattern repeats in the checkbox handlers below.
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotatFromInternet);
				if (oldvalue != m_checkBoxWebServer.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotatFromInternet = Convert.ToString(m_checkBoxWebServer.Checked).ToLower() ;
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamAnnotatFromInternetChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		private void m_checkBoxLocalOrNetworkFiles_CheckedChanged(object sender, System.EventArgs e)
		{
			bool oldvalue = false;
			try
			{
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotateFromLocal);
				if (oldvalue != m_checkBoxLocalOrNetworkFiles.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotateFromLocal = Convert.ToString(m_checkBoxLocalOrNetworkFiles.Checked).ToLower() ;
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamAnnotateFromLocalChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		private void m_checkBoxEmbedded_CheckedChanged(object sender, System.EventArgs e)
		{
			bool oldvalue = false;
			try
			{
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotateImportEmbedded);
				if (oldvalue != m_checkBoxEmbedded.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotateImportEmbedded = Convert.ToString(m_checkBoxEmbedded.Checked).ToLower();
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamAnnotateImportEmbeddedChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		private void m_checkBoxAnnotationCreatedTool_CheckedChanged(object sender, System.EventArgs e)
		{
			bool oldvalue = false;
			try
			{
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationCreatedTool);
				if (oldvalue != m_checkBoxAnnotationCreatedTool.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationCreatedTool = Convert.ToString(m_checkBoxAnnotationCreatedTool.Checked).ToLower();
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamAnnotationCreatedToolChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		private void m_checkBoxClipboardCopy_CheckedChanged(object sender, System.EventArgs e)
		{
			bool oldvalue = false;
			try
			{
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurCopyAnnotationsToClipboard);
				if (oldvalue != m_checkBoxClipboardCopy.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurCopyAnnotationsToClipboard = Convert.ToString(m_checkBoxClipboardCopy.Checked).ToLower();
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamCopyAnnotationsToClipboardChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		private void m_checkBoxShowAnnInitially_CheckedChanged(object sender, System.EventArgs e)
		{
			bool oldvalue = false;
			try
			{
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurShowAnnotations);
				if (oldvalue != m_checkBoxShowAnnInitially.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurShowAnnotations = Convert.ToString(m_checkBoxShowAnnInitially.Checked).ToLower();
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamShowAnnotationsChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		private void m_checkBoxInitiallyAllowEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			bool oldvalue = false;
			try
			{
				oldvalue = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurEditAnnotations);
				if (oldvalue != m_checkBoxInitiallyAllowEdit.Checked)
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurEditAnnotations = Convert.ToString(m_checkBoxInitiallyAllowEdit.Checked).ToLower();
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamEditAnnotationsChanged = 2;
				}
			}
			catch(Exception)
			{
			}
		}

		// Helper to do initial display of stamp string
		private void setStampString(int index)
		{
			// -1 means no annotation is selected.
			if (index == -1)
				return;
			
			int curindex = index;

			// STAMP TEXT value is changed/used only if the user chose the stamp option -
			// other wise it is always default - so need to fetch the right value based on
			// the radio button OR combobox of predefined values
			String stampstring = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[curindex]).CurStampString;
						
			if (stampstring != null && !stampstring.Equals(""))
			{
				// FindStringExact matches a whole item, case-insensitively. A stored stamp that
				// only starts with a predefined item's text is shown in the free text box.
				int findval = m_comboBoxUseThisPredefinedStamp.FindStringExact(stampstring,0);
				// No predefined stamp matches, so the stored string is shown as free text.
				if (findval == -1)
				{
					// This means that string does not match a recommended value - set the
					// text string value accordingly
					m_textBoxUseThis.ReadOnly = false;
					m_StampUseThisTextRadioButton.Checked = true;
					m_textBoxUseThis.Text = stampstring;
					
				}
				else
				{
					// FindString returns -1 or a valid index, so this check passes whenever a
					// match was found.
					if (findval  < m_comboBoxUseThisPredefinedStamp.Items.Count)
					{
						m_comboBoxUseThisPredefinedStamp.SelectedIndex = findval;
						m_comboBoxUseThisPredefinedStamp.Enabled = true;
						m_StampUseThisStampRadioButton.Checked = true;
						m_textBoxUseThis.Enabled = false;
					}
					else
					{
						// Falls back to the "Received" item. If it is absent, FindString gives -1,
						// and setting SelectedIndex to -1 clears the selection.
						int defindex = m_comboBoxUseThisPredefinedStamp.FindString("Received",0);
						if (defindex < m_comboBoxUseThisPredefinedStamp.Items.Count)
						{
							m_comboBoxUseThisPredefinedStamp.SelectedIndex = defindex;
							m_comboBoxUseThisPredefinedStamp.Enabled = true;
							m_StampUseThisStampRadioButton.Checked = true;
							m_textBoxUseThis.Enabled = false;
						}
					}
				}
			}
			else
			{
				int defindex = m_comboBoxUseThisPredefinedStamp.FindString("Received",0);
				if (defindex < m_comboBoxUseThisPredefinedStamp.Items.Count)
				{
					m_comboBoxUseThisPredefinedStamp.SelectedIndex = defindex;
					m_comboBoxUseThisPredefinedStamp.Enabled = true;
					m_StampUseThisStampRadioButton.Checked = true;
					m_textBoxUseThis.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Rebuilds AnnotServerMapList from CurAnnotationServers, in the order stored.
		/// </summary>
		private void prepareAnnServerList(int index)
		{
			// Break up the m_AnnotationServers string into components of server URL and their mapping info
			// into the AnnotServerMapList ArrayList object - ,<URL><PATH>,
			if (index == -1)
				return;

			String strParsedMapping = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[index]).CurAnnotationServers;        
               
			if (strParsedMapping != null && !strParsedMapping.Equals(""))
			{			
				// The stored form is entries joined by commas, each "<URL><PATH>". For example,
				// "<a><b>,<c><d>" gives entries "<a><b>" and "<c><d>". Splitting "<a><b>" on '<'
				// gives "", "a>" and "b>", so index 1 holds the URL and index 2 the path. Each
				// entry needs at least two '<', or the indexing throws. A comma inside a URL or
				// path would split that entry.
				String[] strsplit1 = strParsedMapping.Split(new Char[] {','});
				if (strsplit1.Length > 0)
				{
					// reset the server map list to be able to add derived config server info
					AnnotServerMapList.Clear();
					for (int i = 0; i < strsplit1.Length; i++)
					{
						String val = strsplit1[i];
						// now split val using the '<' && '>' characters
						String[] strsplit2 = val.Split(new Char[] {'<'});
						// this should return three strings
						//strsplit2[1] will give the URL
						String strURL = strsplit2[1];
						String[] urlsplit = strURL.Split(new Char[] {'>'});
						// URL is now clean; urlsplit[0] will give us the URL
						String svrPath = strsplit2[2];
						String[] pathSplit = svrPath.Split(new Char[] {'>'});
						// SERVER path is now clean in pathSplit[0]
						ServerInfo item = new ServerInfo(urlsplit[0], pathSplit[0]);
						AnnotServerMapList.Add(item);
					}

				}
			}
		}
		private void setGeneralAnnSettingsGroup()
		{
			try
			{
				// The checkboxes are set in this order. The first unparsable value stops the rest
				// from being updated. Setting Checked also raises the CheckedChanged handlers,
				// which compare against the same stored values and so set no flags.
				m_checkBoxWebServer.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotatFromInternet);
				m_checkBoxEmbedded.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotateImportEmbedded);
				m_checkBoxLocalOrNetworkFiles.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotateFromLocal);
				m_checkBoxClipboardCopy.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurCopyAnnotationsToClipboard);
				m_checkBoxAnnotationCreatedTool.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationCreatedTool);
				m_checkBoxShowAnnInitially.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurShowAnnotations);
				m_checkBoxInitiallyAllowEdit.Checked = Convert.ToBoolean(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurEditAnnotations);
			}
			catch(Exception)
			{}

           
			// Parses CurAnnotationServers the same way as prepareAnnServerList, but fills the list
			// box with URLs only. Both must split identically, or the list box and
			// AnnotServerMapList indices drift apart.
			String strParsedMapping = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationServers;        
               
			if (strParsedMapping != null && !strParsedMapping.Equals(""))
			{			
				String[] strsplit1 = strParsedMapping.Split(new Char[] {','});
				if (strsplit1.Length > 0)
				{
					m_listBoxHostURLs.Items.Clear();
					for (int i = 0; i < strsplit1.Length; i++)
					{
						String val = strsplit1[i];
						// now split val using the '<' && '>' characters
						String[] strsplit2 = val.Split(new Char[] {'<'});
						// this should return three strings
						//strsplit2[1] will give the URL
						String strURL = strsplit2[1];
						String[] urlsplit = strURL.Split(new Char[] {'>'});
						// URL is now clean; urlsplit[0] will give us the URL
						String svrPath = strsplit2[2];
						String[] pathSplit = svrPath.Split(new Char[] {'>'});
						// SERVER path is now clean in pathSplit[0]
						m_listBoxHostURLs.Items.Add(urlsplit[0]);
					}
					this.groupBoxPanelAnnServers.Show();
					this.m_listBoxHostURLs.Visible = true;
					this.groupBoxAddServerNames.Visible = true;
					this.m_ButtonRemoveAnnMapping.Enabled = true;
				}

			}
		}
		private void m_ButtonRemoveAnnMapping_Click(object sender, System.EventArgs e)
		{
			// Can only remove if server list is non-zero
			if (AnnotServerMapList.Count == 0)
				return;

			// Remove from the current index
			int iselected = m_listBoxHostURLs.SelectedIndex;
			if (iselected == -1)
				return;

			// Removing at the same index from both lists keeps them aligned for
			// m_listBoxHostURLs_SelectedIndexChanged.
			m_listBoxHostURLs.Items.RemoveAt(iselected);
			AnnotServerMapList.RemoveAt(iselected);

			// Blank out the corresponding server path
			textBoxSVRPath.Text = "";

			// The stored servers are rebuilt from the map list, as Add appends to them.
			string servers = "";
			foreach (ServerInfo info in AnnotServerMapList)
				servers += string.Format(servers.Equals("") ? "<{0}><{1}>" : ",<{0}><{1}>", info.ServerUrl, info.ServerPath);
			((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationServers = servers;

			// Last step  - change the value in parameters list for tracking later for the 
			// save action - for not saving values if there is no value change from the
			// default for the param
			((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamAnnotationServersChanged = 2;
		}

		private void m_ButtonSVRSEttingsResetDeflts_Click(object sender, System.EventArgs e)
		{
			if (this.prizmconfigObj.Count == 0)
				return;

			// Restores defaults for the selected annotation only, then redraws the panel from the
			// restored values.
			restoreCurParamsToDefaultValues(false, this.m_AnnotationListBox.SelectedIndex);

			// Now reset the panels to display these values
			displayAnnotationPanel(this.m_AnnotationListBox.SelectedIndex);           
		}

		private void m_buttonRestoreDefaults_Click(object sender, System.EventArgs e)
		{
			if (this.prizmconfigObj.Count == 0)
				return;

			restoreCurParamsToDefaultValues(false, this.m_AnnotationListBox.SelectedIndex);

			// Now just refresh the controls to the selected item
			displayAnnotationPanel(this.m_AnnotationListBox.SelectedIndex);           
			// The refresh flags some fields 2 again, so they are flagged 1 once more and their
			// keys leave the list on OK.
			restoreCurParamsToDefaultValues(false, this.m_AnnotationListBox.SelectedIndex);
		}

		private void m_ButtonAddAnnMapGroup_Click(object sender, System.EventArgs e)
		{
			this.m_TextBoxHostURLAdd.Show();
		}

		private void m_buttonCancelADD_Click(object sender, System.EventArgs e)
		{
			this.groupBoxAddServerNames.Visible = false;
		}

		private void m_ButtonADDMappingToList_Click(object sender, System.EventArgs e)
		{
			// First validate that a host url and ann server URL is present
			if (this.m_TextBoxHostURLAdd.Text.Trim().Equals("") || this.m_TextBoxServerPathToAdd.Text.Trim().Equals("") )
			{
				MessageBox.Show("Host website URL and annotation server path both must be provided.", "Prizm Viewer Configuration Application", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if ((!m_TextBoxHostURLAdd.Text.Equals("")) && (!(m_TextBoxServerPathToAdd.Text.Equals(""))))
			{
				// The new mapping is added to both lists at the end, so their indices stay
				// aligned.
				ServerInfo newInfo = new ServerInfo(m_TextBoxHostURLAdd.Text.Trim(), m_TextBoxServerPathToAdd.Text.Trim());
				// Add the new item to the ServerInfo structure
				AnnotServerMapList.Add(newInfo);

				// Add the item to the list box for display
				m_listBoxHostURLs.Items.Add(m_TextBoxHostURLAdd.Text.Trim());

				m_listBoxHostURLs.Visible = true;
				this.groupBoxAddServerNames.Visible = true;
				this.m_ButtonRemoveAnnMapping.Enabled = true;
				// IndexOf returns the first match, so a duplicate URL selects the earlier entry.
				this.m_listBoxHostURLs.SelectedIndex = this.m_listBoxHostURLs.Items.IndexOf(this.m_TextBoxHostURLAdd.Text.Trim());

				// Last step  - change the value in parameters list for tracking later for the 
				// save action - for not saving values if there is no value change from the
				// default for the param
				((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamAnnotationServersChanged = 2;

				String strParsedMapping = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationServers;
				// The comma is added only between entries. A leading comma would produce an empty
				// entry, and the parse above would then index past its split result.
				if (strParsedMapping != null && !strParsedMapping.Equals(""))
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationServers = 
						((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationServers
						+ string.Format(",<{0}><{1}>", m_TextBoxHostURLAdd.Text.Trim(), m_TextBoxServerPathToAdd.Text.Trim());
				}
				else // if there is no previous value - do not append commas - since we want correct parsing
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurAnnotationServers =
						string.Format("<{0}><{1}>", m_TextBoxHostURLAdd.Text.Trim(), m_TextBoxServerPathToAdd.Text.Trim());
				}
			}
		}

		/// <summary>
		/// The NumericUpDown decimal is stored as its string, for example "2". Any value change
		/// flags it, including one set in code.
		/// </summary>
		private void m_BorderWidthNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFillObjBorderWidth = m_BorderWidthNumeric.Value.ToString();
			((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFillObjBorderWidthChanged = 2;
		}

		private void m_BorderColorButton_Click(object sender, System.EventArgs e)
		{
			// FullOpen shows the custom-colour section at once. SolidColorOnly false lets dithered
			// colours be chosen.
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = true;
			dlg.FullOpen = true;
			dlg.SolidColorOnly = false;
			dlg.AnyColor = true;

			// update the intensity value for the selected colors now
			String strcolor = ((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFillObjBorderColor;
			Color selectedBkndColor = Color.White;
			// Starts the dialog at the stored border colour, or at white if the stored value
			// cannot be parsed.
			bool bValue = FormMain.getColorValuefromString(strcolor, ref selectedBkndColor);

			if (bValue == true)
				dlg.Color = selectedBkndColor;

			DialogResult result = dlg.ShowDialog();
			if (result == DialogResult.OK)
			{
				Color c = dlg.Color;
				// Stored the same way as the font colour, as the decimal string of the returned
				// int, and compared as text.
				int icolor = FormMain.MakeCOLORREF(c.R, c.G, c.B);
				string strcolor1 = icolor.ToString();

				if (!(strcolor1.ToLower().Equals(((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFillObjBorderColor.ToLower())))
				{
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).CurFillObjBorderColor = icolor.ToString();
					((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[m_AnnotationListBox.SelectedIndex]).ParamFilObjBorderColorChanged = 2;
				}

				m_BorderColorTextBox.BackColor = c;
				m_BorderColorTextBox.Text = icolor.ToString();				
				m_BorderColorButton.Focus();
			}

			
		}

		private void m_NumericUpDownLineWidth_ValueChanged(object sender, System.EventArgs e)
		{
			// Uses whichever annotation is selected when the value changes, so loading a panel
			// that sets this control also flags the line width.
			int curindex = this.m_AnnotationListBox.SelectedIndex;																					
			((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[curindex]).CurLineWidth = this.m_NumericUpDownLineWidth.Value.ToString();
			((ParamAnnotate)((prizmConfig)this.prizmconfigObj[0]).Annotations[curindex]).ParamLineWidthChanged = 2;
		}

	}
}
