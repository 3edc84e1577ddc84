/*
 * Holds the annotation-editing logic of the form, working on the ParamAnnotate entries in the
 * Annotations list of the first prizmConfig in prizmconfigObj. The control handlers write a new
 * current value for the annotation selected in m_AnnotationListBox and set that parameter's
 * changed flag to 2 or 4. updateAnnotationsIniListForDefaults later scans those flags and, for
 * each one equal to 1, passes the parameter's INI key name to
 * checkAndRemoveDefaultedAnnotationIniObj. The default-all button restores values and redisplays
 * the panel so the flags end up where that scan looks for them. Closing the window without OK runs
 * the cancel handler, and Dispose releases the designer components.
 */
using System;
using System.Windows.Forms;

namespace PrizmViewerConfig {
    /// <summary>
    /// FormAnnotation object is used to house all annotation options
    /// </summary>
    public partial class FormAnnotation : System.Windows.Forms.Form {

        // for each changed annotation parameter, remove the defaulted ini object
        public bool updateAnnotationsIniListForDefaults(bool bObjectTargetMode, int index) {
            // The result is true when at least one flagged parameter was handed to
            // checkAndRemoveDefaultedAnnotationIniObj, and false when none was.
            bool bIniWasModified=false;
            int i=0;
            // Counts flags equal to 1 that were found, not confirmed removals, because the count
            // goes up whatever the called method does with the key.
            int iNumModifications=0;
            // Reading Count here means prizmconfigObj[0] must exist even in single-annotation
            // mode, where this value is then replaced by index.
            int iEnd=((prizmConfig)prizmconfigObj[0]).Annotations.Count-1;
            // True scans every annotation in the list, and false scans only the one at index,
            // which must then be a valid position in Annotations.
            if (bObjectTargetMode==true) {
                i=0;
                iEnd=((prizmConfig)prizmconfigObj[0]).Annotations.Count-1;
            }
            else {
                // Start and end are the same, so the inclusive loop below runs exactly once; for
                // example, index 3 gives i=3 and iEnd=3.
                i=index;
                iEnd=index;
            }

            // The bound is inclusive; with 5 annotations in all-annotations mode, i runs 0 to 4.
            // An empty list gives iEnd=-1, so the body never runs and the method returns false.
            for (; i<=iEnd; i++) {
                // The panel type decides which parameters are checked. Each case tests only the
                // flags for the settings its panel shows, and a type with no case here is passed
                // over with no change.
                switch (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).UIPanelAnnotType) {
                    // The general panel has eight settings: internet, local and embedded import,
                    // edit, show, clipboard copy, created-tool and servers, each with its own INI
                    // key name.
                    case UIViewAnnotPanelType.EditgeneralType:
                        // Only the value 1 sends a key to be removed. Flags of 2 or 4 that the
                        // handlers below set are not acted on by this method, so those entries
                        // stay in the list.
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotatFromInternetChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotatFromInternetName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotateFromLocalChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotateFromLocalName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotateImportEmbeddedChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotateImportEmbeddedName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamEditAnnotationsChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIEditAnnotationsName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamShowAnnotationsChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIShowAnnotationsName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamCopyAnnotationsToClipboardChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINICopyAnnotationsToClipboardName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotationCreatedToolChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotationCreatedToolName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotationServersChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotationServersName);
                            iNumModifications++;
                        }
                        break;
                    // Filled objects check fill color, border width, border color and fill style.
                    case UIViewAnnotPanelType.FilledObject:
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjBorderWidthChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderWidthName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFilObjBorderColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderColorName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIPVAnnotationFillStyleName);
                            iNumModifications++;
                        }
                        break;
                    // This panel exposes only the fill color, so it is the only key this case can
                    // remove.
                    case UIViewAnnotPanelType.FillColorOnly:
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName);
                            iNumModifications++;
                        }
                        break;
                    // Stamps check the font settings, the stamp string, fill style, fill color and
                    // both border settings, so they reach the same fill and border INI names as
                    // FilledObject.
                    case UIViewAnnotPanelType.StampObject:
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontCharSetValueChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontCharSetName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleItalicChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleItalicName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleStrikethroughName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleNameChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamStampStringChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIStampString);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleUnderlineChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleUnderlineName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleColorName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontWeightChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontWeightName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleSizeChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleSizeName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIPVAnnotationFillStyleName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName);
                            iNumModifications++;
                        }

                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjBorderWidthChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderWidthName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFilObjBorderColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderColorName);
                            iNumModifications++;
                        }
                        break;
                    // Text objects check font, stamp string, fill color and fill style, but not
                    // border width or border color.
                    case UIViewAnnotPanelType.TextObject:
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontCharSetValueChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontCharSetName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleItalicChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleItalicName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleStrikethroughName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleNameChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleStrikethroughName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamStampStringChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIStampString);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleUnderlineChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleUnderlineName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleColorName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontWeightChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontWeightName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleSizeChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleSizeName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINIPVAnnotationFillStyleName);
                            iNumModifications++;
                        }
                        break;
                    // Lines with an arrowhead check color, width and the arrowhead setting.
                    case UIViewAnnotPanelType.LineObjWithArrowhead:
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINILineColorName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineWidthChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINILineWidthName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineArrowheadChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINILineArrowheadName);
                            iNumModifications++;
                        }
                        break;
                    // Plain lines check only color and width, so an arrowhead flag on a plain line
                    // is never acted on here.
                    case UIViewAnnotPanelType.LineObject:
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineColorChanged==1) {
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINILineColorName);
                            iNumModifications++;
                        }
                        if (((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineWidthChanged==1) {
                            // The counter is raised before the call here, unlike the other
                            // branches; the result is the same because the count is read only
                            // after the loop ends.
                            iNumModifications++;
                            checkAndRemoveDefaultedAnnotationIniObj(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).SubTypeINILineWidthName);
                        }
                        break;
                }
            }
            // Any positive count gives true; for example, two flagged parameters give a count of 2
            // and a return value of true, while an empty scan leaves 0 and false.
            if (iNumModifications>0) {
                bIniWasModified=true;
            }

            return bIniWasModified;
        }


        /// <summary>
        /// Default the parameters to their original values for this category.
        /// <param name="sender">Object that fired the event</param>
        /// <param name="e">The event arguments.</param>
        /// </summary>
        private void m_buttonDefaultAllAnnCategories_Click(object sender, System.EventArgs e) {
            // With no configuration loaded there is nothing to restore, and the prizmconfigObj[0]
            // access used by the restore and display paths would have no element to read.
            if (prizmconfigObj.Count==0) {
                return;
            }

            // The first restore resets the current values before the panel is redrawn, so the
            // redisplay reads the defaults and not the edited values.
            restoreCurParamsToDefaultValues(true, 0);
            // This redisplay comes after the restore so that the panel for the current selection
            // shows the restored values. It flags some fields 2 again, so they are flagged 1 once
            // more and their keys leave the list on OK.
            displayAnnotationPanel(this.m_AnnotationListBox.SelectedIndex);
            // The second restore must come after the redisplay. Only flags left at 1 are what
            // updateAnnotationsIniListForDefaults acts on, and the redisplay alone would leave
            // some at 2.
            restoreCurParamsToDefaultValues(true, 0);

        }

        /// <summary>
        /// update the pre-defined stamp string for the annotation 
        /// <param name="sender">Object that fired the event</param>
        /// <param name="e">The event arguments.</param>
        /// </summary>
        private void m_comboBoxUseThisPredefinedStamp_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedIndex is -1 when nothing is chosen, for example after the items are cleared,
            // and a cast of a null SelectedItem would store no stamp.
            if (this.m_comboBoxUseThisPredefinedStamp.SelectedIndex==-1) {
                return;
            }

            // The value is stored only while the "use this stamp" radio button is checked. The
            // selected item is cast to string, so the combo box items must be strings.
            if ((m_comboBoxUseThisPredefinedStamp.SelectedIndex!=-1)&&(this.m_StampUseThisStampRadioButton.Checked==true)) {
                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamStampStringChanged=4;
                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurStampString=(string)this.m_comboBoxUseThisPredefinedStamp.SelectedItem;
            }
        }

        /// <summary>
        /// Radio buttons raise CheckedChanged both on the button being cleared and on the one being
        /// set. Returning when unchecked means only the newly chosen style writes, so one click
        /// stores one value. The write targets the annotation at the list box's selected index, so
        /// a selection must exist when this fires.
        /// </summary>
        private void m_FillStyleRadioBtn_None_CheckedChanged(object sender, System.EventArgs e) {
            if (this.m_FillStyleRadioBtn_None.Checked==false) {
                return;
            }
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamPVAnnotationFillChanged=2;
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurPVAnnotationFill="None";
        }

        /// <summary>
        /// Same pattern as the None button, but it stores "Translucent". Flag 2 marks the fill
        /// style as edited, which is not the value updateAnnotationsIniListForDefaults looks for.
        /// </summary>
        private void m_FillStyleRadioBtn_Translucent_CheckedChanged(object sender, System.EventArgs e) {
            if (this.m_FillStyleRadioBtn_Translucent.Checked==false) {
                return;
            }
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamPVAnnotationFillChanged=2;
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurPVAnnotationFill="Translucent";
        }

        /// <summary>
        /// Same pattern again for "Opaque". Together, the three handlers keep CurPVAnnotationFill
        /// set to one of these three strings whenever a fill radio button is checked.
        /// </summary>
        private void m_FillStyleRadioBtn_Opaque_CheckedChanged(object sender, System.EventArgs e) {
            if (this.m_FillStyleRadioBtn_Opaque.Checked==false) {
                return;
            }
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamPVAnnotationFillChanged=2;
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurPVAnnotationFill="Opaque";
        }


        /// <summary>
        /// update the Use this stamp string for the annotation 
        /// <param name="sender">Object that fired the event</param>
        /// <param name="e">The event arguments.</param>
        /// </summary>
        private void m_textBoxUseThis_TextChanged(object sender, System.EventArgs e) {
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurStampString=this.m_textBoxUseThis.Text.Trim();
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamStampStringChanged=4;
        }


        /// <summary>
        /// update the arrowhead for the annotation 
        /// <param name="sender">Object that fired the event</param>
        /// <param name="e">The event arguments.</param>
        /// </summary>
        private void m_checkBoxArrowhead_CheckedChanged(object sender, System.EventArgs e) {
            // The arrowhead is stored as the text "true" or "false" rather than a bool. Both
            // branches set the flag to 2, so any toggle, even back to the starting state, marks
            // the parameter as edited.
            if (this.m_checkBoxArrowhead.Checked) {
                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurLineArrowhead="true";
                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamLineArrowheadChanged=2;
            }
            else {
                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).CurLineArrowhead="false";
                ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamLineArrowheadChanged=2;
            }

        }


        /// <summary>
        /// When we close the form, that is same as the cancel button handler
        /// <param name="sender">Object that fired the event</param>
        /// <param name="e">The event arguments.</param>
        /// </summary>
        private void FormAnnotation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {

            // Closing with the title bar or by other means, when the OK path has not set
            // bUsingOKButton, goes through the cancel logic so edits are handled as on Cancel.
            // FormClosingEventArgs derives from EventArgs, so it can be passed to the click
            // handler as is.
            if (bUsingOKButton==false)
                m_buttonCancel_Click(sender, e);
        }

        /// <summary>
        /// update the stamp string for the annotation
        /// <param name="sender">Object that fired the event</param>
        /// <param name="e">The event arguments.</param>
        /// </summary>
        private void Note_textBox_TextChanged(object sender, System.EventArgs e) {
            ((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[this.m_AnnotationListBox.SelectedIndex]).ParamStampStringChanged=2;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true. When Dispose is reached
            // from finalization, they may already be gone. components stays null when the designer
            // created none.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base Form dispose always runs, whatever the value of disposing, so the window
            // handle and child controls are released in both paths.
            base.Dispose(disposing);
        }
    }
}
