/*
 * Restores annotation settings held in the form's configuration to their defaults, and maintains a
 * list of changed INI keys shared with FormMain. restoreCurParamsToDefaultValues walks the
 * ParamAnnotate entries in prizmconfigObj[0].Annotations. For each entry it uses UIPanelAnnotType
 * to pick which settings apply, copies each Default value into its Cur counterpart and sets the
 * matching Param...Changed flag to 1. The three helpers scan the static
 * FormMain.AnnIniKeyAndValuesArrayList, comparing keys after lowercasing and trimming both sides;
 * they update or append, remove, or only test for a key. The stamp branch of the restore uses the
 * existence test to decide whether a restored stamp string is flagged as changed and applied.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace PrizmViewerConfig {
	public partial class FormAnnotation:System.Windows.Forms.Form {

		
		/// <summary>
		/// Sets either every annotation entry or a single one back to its defaults, working on the
		/// ParamAnnotate objects in place and returning nothing. When bObjectTargetMode is true the
		/// range is 0 to Count-1 of Annotations; otherwise it is only the entry at index, which
		/// must be a valid position in that list. In object mode with an empty Annotations list the
		/// end index is -1, so the loop body never runs. Entries whose panel type matches no case
		/// below are left unchanged.
		/// </summary>
		private void restoreCurParamsToDefaultValues(bool bObjectTargetMode, int index) {
			int itrIndex = 0;
			// Both branches below overwrite these starting values, so only the branch assignments
			// decide the range that is walked.
			int itrEndIndex = ((prizmConfig)prizmconfigObj[0]).Annotations.Count-1;
			if(bObjectTargetMode) {
				itrIndex = 0;
				itrEndIndex = ((prizmConfig)prizmconfigObj[0]).Annotations.Count-1;
			} else{
				// Example: bObjectTargetMode false and index 3 give itrIndex = itrEndIndex = 3, so
				// the while loop runs exactly once, for entry 3 alone.
				itrIndex = index;
				itrEndIndex = index;
			}
			// The upper bound is inclusive, which is why the object-mode end index is Count-1
			// rather than Count.
			while (itrIndex<=itrEndIndex){

                // The panel type decides which group of Cur/Default pairs is restored. Each
                // restored value is paired with setting its Changed flag to 1, so a setting added
                // to a branch needs both lines to be marked as changed.
                switch (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).UIPanelAnnotType)
                {
                    // The general panel restores the source, import, edit, show, clipboard and
                    // creation-tool settings, then the annotation server list, which also drives
                    // the server list controls on the form.
                    case UIViewAnnotPanelType.EditgeneralType:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurAnnotatFromInternet = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultAnnotatFromInternet;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamAnnotatFromInternetChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurAnnotateFromLocal = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultAnnotateFromLocal;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamAnnotateFromLocalChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurAnnotateImportEmbedded = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultAnnotateImportEmbedded;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamAnnotateImportEmbeddedChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurEditAnnotations = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultEditAnnotations;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamEditAnnotationsChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurShowAnnotations = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultShowAnnotations;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamShowAnnotationsChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurCopyAnnotationsToClipboard = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultCopyAnnotationsToClipboard;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamCopyAnnotationsToClipboardChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurAnnotationCreatedTool = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultAnnotationCreatedTool;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamAnnotationCreatedToolChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurAnnotationServers = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultAnnotationServers;
                            // The list box, AnnotServerMapList and the server path text box are
                            // cleared, and the servers flag is set, only when the map list already
                            // held entries. If the map list is empty, the controls and the flag
                            // are left as they were before the rebuild.
                            if(AnnotServerMapList.Count>0){
                                this.m_listBoxHostURLs.Items.Clear();
                                this.AnnotServerMapList.Clear();
                                this.textBoxSVRPath.Text = "";
                                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamAnnotationServersChanged = 1;
                            }
                            // Both lists are then rebuilt from the restored servers.
                            prepareAnnServerList(itrIndex);
                            // Each ServerInfo left in AnnotServerMapList after
                            // prepareAnnServerList adds its ServerUrl as one list box row, so the
                            // list box order follows the map list order.
                            foreach (ServerInfo info in AnnotServerMapList)
                                this.m_listBoxHostURLs.Items.Add(info.ServerUrl);
                        }
                        break;
                    // Filled objects restore the fill colour, border width, border colour and the
                    // fill setting, each with its own Changed flag.
                    case UIViewAnnotPanelType.FilledObject:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFillObjColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjBorderWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillObjBorderWidth;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFillObjBorderWidthChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjBorderColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillObjBorderColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFilObjBorderColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurPVAnnotationFill = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultPVAnnotationFill;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamPVAnnotationFillChanged = 1;
                        }
                        break;
                    // This panel type resets only the fill colour.
                    case UIViewAnnotPanelType.FillColorOnly:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFillObjColorChanged = 1;
                        }
                        break;
                    // Stamp objects restore the font charset, style flags, name, colour, weight
                    // and size, the stamp string, and the same fill and border values that filled
                    // objects restore.
                    case UIViewAnnotPanelType.StampObject:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontCharSetParamValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontCharSetParamValue;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontCharSetValueChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleItalic = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleItalic;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleItalicChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleStrikethrough = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleStrikethrough;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleStrikethroughChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleName = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleName;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleNameChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurStampString = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultStampString;
                            // The stamp string is always copied back from its default. It is
                            // flagged as changed and passed to setStampString only if the entry's
                            // SubTypeINIStampString key is already in
                            // FormMain.AnnIniKeyAndValuesArrayList. Otherwise the Cur value
                            // changes while its Changed flag keeps whatever value it had.
                            if(checkAnnIniSettingExistsInObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).SubTypeINIStampString)) {
                                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamStampStringChanged = 1;
                                setStampString(itrIndex);
                            }
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleUnderline = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleUnderline;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleUnderlineChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontWeight = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontWeight;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontWeightChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleSize = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleSize;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleSizeChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurPVAnnotationFill = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultPVAnnotationFill;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamPVAnnotationFillChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFillObjColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjBorderWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillObjBorderWidth;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFillObjBorderWidthChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjBorderColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillObjBorderColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFilObjBorderColorChanged = 1;
                        }
                        break;
                    // Text objects restore the same font settings as stamps plus the fill colour
                    // and the fill setting, but not the border width or border colour.
                    case UIViewAnnotPanelType.TextObject:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontCharSetParamValue = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontCharSetParamValue;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontCharSetValueChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleItalic = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleItalic;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleItalicChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleName = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleName;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleNameChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleSize = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleSize;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleSizeChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontWeight = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontWeight;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontWeightChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleSize = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleSize;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleSizeChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleStrikethrough = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleStrikethrough;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleStrikethroughChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFontStyleUnderline = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFontStyleUnderline;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFontStyleUnderlineChanged = 1;



                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurFillObjColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultFillColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamFillObjColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurPVAnnotationFill = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultPVAnnotationFill;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamPVAnnotationFillChanged = 1;
                        }
                        break;
                    // Lines with arrowheads restore the colour, width and arrowhead style.
                    case UIViewAnnotPanelType.LineObjWithArrowhead:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurLineColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultLineColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamLineColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurLineWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultLineWidth;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamLineWidthChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurLineArrowhead = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultLineArrowhead;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamLineArrowheadChanged = 1;
                        }
                        break;
                    // Plain line objects restore only the colour and width.
                    case UIViewAnnotPanelType.LineObject:
                        {
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurLineColor = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultLineColor;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamLineColorChanged = 1;

                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).CurLineWidth = ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).DefaultLineWidth;
                            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[itrIndex]).ParamLineWidthChanged = 1;
                        }
                        break;
                }

				// Moving past itrEndIndex ends the loop; in single-entry mode this happens after
				// the first pass.
				itrIndex++;
			}
		}

        /// <summary>
        /// Records key with value val in FormMain.AnnIniKeyAndValuesArrayList, updating a matching
        /// entry or appending a new one. It returns false and changes nothing when key or val is
        /// null or key is empty. In every other case it returns true, whether it updated or
        /// appended.
        /// </summary>
        private bool checkAndAddChangedAnnotationIniObj(string key, string val, string datatype)
        {
            bool bFoundOrAdded = false;
            if (key == null) return false;
            if (val == null) return false;
            if (key.Equals("")) return false;

            // This is a linear scan of the shared list. Every element is cast to iniParam, so the
            // list must hold only iniParam objects or the cast throws InvalidCastException.
            for (int j = 0; j < FormMain.AnnIniKeyAndValuesArrayList.Count; j++)
            {
                iniParam iniobjFromList = (iniParam)(FormMain.AnnIniKeyAndValuesArrayList[j]);
                // Keys match after lowercasing and trimming both sides, so a key of " StampText "
                // matches an entry stored as "stamptext". The method returns at the first match,
                // so only that entry is updated.
                if (key.ToLower().Trim().Equals(iniobjFromList.Key.ToLower().Trim()))
                {
                    bFoundOrAdded = true;
                    // For REG_DWORD the stored value becomes "#" followed by val as passed, so val
                    // "5" stores "#5". Any other or null datatype stores val with surrounding
                    // whitespace trimmed. The matched entry's key and datatype are left as they
                    // were.
                    if (datatype != null && datatype.Equals("REG_DWORD"))
                    {
                        ((iniParam)FormMain.AnnIniKeyAndValuesArrayList[j]).KeyValue = string.Format("#" + val);
                    }
                    else
                    {
                        ((iniParam)FormMain.AnnIniKeyAndValuesArrayList[j]).KeyValue = val.Trim();
                    }
                    return bFoundOrAdded;
                }
            }
            //add a new entry to changed annotation ini obj. list if not found in existing list.
            FormMain.AnnIniKeyAndValuesArrayList.Add(new iniParam(key, val, datatype));
            // When appending, this method applies no "#" prefix and no trimming; key, val and
            // datatype go to the iniParam constructor exactly as passed.
            return true;
        }

		/// <summary>
		/// Removes key from FormMain.AnnIniKeyAndValuesArrayList, using the same trimmed,
		/// case-insensitive match as the add method, and reports whether it was there. Returns
		/// false for a null or empty key.
		/// </summary>
		public static bool checkAndRemoveDefaultedAnnotationIniObj(string key) {
			bool bFoundOrAdded = false;
			if (key == null) return false;
			if (key.Equals("")) return false;
						
			for (int j=0;j<FormMain.AnnIniKeyAndValuesArrayList.Count;j++) {
				iniParam iniobjFromList = (iniParam)(FormMain.AnnIniKeyAndValuesArrayList[j]);
				if (key.ToLower().Trim().Equals(iniobjFromList.Key.ToLower().Trim())) {
					bFoundOrAdded = true;
					// Returning right after RemoveAt means the index shift caused by the removal
					// never reaches the loop. If the list held two entries with matching keys,
					// only the first is removed per call.
					FormMain.AnnIniKeyAndValuesArrayList.RemoveAt(j);
					return bFoundOrAdded;
				}
			}							
			return bFoundOrAdded;
		}

		/// <summary>
		/// Reports whether FormMain.AnnIniKeyAndValuesArrayList holds an entry whose key matches,
		/// using the same trimmed, case-insensitive comparison as the add and remove methods. A
		/// null or empty key gives false, and the list is never modified. The restore method uses
		/// this check to decide whether a restored stamp string is flagged and applied.
		/// </summary>
		private bool checkAnnIniSettingExistsInObj(string key) {
			bool bFoundOrAdded = false;
			if (key == null) return false;
			if (key.Equals("")) return false;
						
			for (int j=0;j<FormMain.AnnIniKeyAndValuesArrayList.Count;j++) {
				iniParam iniobjFromList = (iniParam)(FormMain.AnnIniKeyAndValuesArrayList[j]);
				if (key.ToLower().Trim().Equals(iniobjFromList.Key.ToLower().Trim())) {
					bFoundOrAdded = true;
					return bFoundOrAdded;
				}
			}			
				
			return bFoundOrAdded;
		}
	}
}
