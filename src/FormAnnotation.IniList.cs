/*
 * Compares the original (In) and edited (Cur) annotation settings held on the first config object
 * and records each real difference through checkAndAddChangedAnnotationIniObj. Each entry is keyed
 * by the option's SubTypeINI name and carries a REG_SZ or REG_DWORD value type. The caller picks
 * either every annotation or a single position, and each annotation's UIPanelAnnotType then
 * chooses which options are examined. Most options are compared exactly as stored, but the server
 * list and, on the stamp panel, the stamp text are first rebuilt from form state
 * (AnnotServerMapList and the stamp controls) and written back to Cur, so that form state must be
 * current before this runs. The method can also change the object by turning null arrowhead values
 * into "false", and it returns whether any entry was recorded.
 */
namespace PrizmViewerConfig
{
    using System;
    using System.Windows.Forms;

    public partial class FormAnnotation : System.Windows.Forms.Form
    {
        // Collects the changed Annotate settings for the .ini
        public bool updateAnnotationsIniList(bool bObjectTargetMode, int index)
        {
            // Returns true only when at least one entry was recorded during this call. A flag that
            // is set but whose value compares equal does not count, so an option that was edited
            // and then put back yields false.
            bool bRet = false;
            // The loop counter walks from startIndex to endIndex inclusive. Both ends are set
            // before the loop, so the loop bounds are fixed for the whole call.
            int i = 0;
            int startIndex = 0;
            // The range defaults to every annotation in the first config object. Annotations.Count
            // of zero gives endIndex -1, and then the loop does not run and the method returns
            // false.
            int endIndex = ((prizmConfig) prizmconfigObj[0]).Annotations.Count - 1;
            // The return value depends only on this counter. It goes up by one right after each
            // record call, so at the end it equals the number of record calls made during this
            // invocation.
            int addCounter = 0;
            // When bObjectTargetMode is true, index is ignored and every annotation is checked.
            // Otherwise only the one at index is checked, so index must be a valid position in
            // Annotations or the cast below throws.
            if (bObjectTargetMode)
            {
                // Object-target mode sets the same full range as the default above, so this branch
                // leaves startIndex 0 and endIndex Count - 1. For example, three annotations give
                // passes with i = 0, 1 and 2.
                startIndex = 0;
                endIndex = ((prizmConfig) prizmconfigObj[0]).Annotations.Count - 1;

            }
            else
            {
                // Single mode makes exactly one pass. For example, index 2 gives startIndex 2 and
                // endIndex 2, so only Annotations[2] is examined and the other annotations are
                // left alone.
                startIndex = index;
                endIndex = index;
            }
            // Each pass recasts the same element. Every entry is keyed by that element's own
            // SubTypeINI name, so the same option on different annotations gives different keys.
            for (i = startIndex; i <= endIndex; i++)
            {
                // The panel type alone decides which options are compared. A Changed flag set on
                // an option that the panel's case does not list is never recorded.
                UIViewAnnotPanelType PanelType = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).UIPanelAnnotType;
                // There is no default case. An annotation whose panel type is not one of the seven
                // listed cases adds nothing and leaves addCounter unchanged, even when some of its
                // Changed flags are set.
                switch (PanelType)
                {
                    // The general panel checks its options in a fixed order: from-internet,
                    // from-local, import-embedded, edit, show, copy-to-clipboard, created-tool and
                    // then servers. When one annotation has several real edits, its entries are
                    // added in that order.
                    case UIViewAnnotPanelType.EditgeneralType:
                        #region
                        // Each option follows the same pattern. The Changed counter gates the
                        // check, then the In (original) and Cur (edited) strings are compared
                        // case-insensitively, and the Cur value is recorded only if they differ.
                        // Both strings must be non-null once the flag is set, or ToLower throws.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamAnnotatFromInternetChanged > 0)
                        {
                            // curVal is the value that gets written out. The recorded text
                            // therefore keeps the user's own casing, even though the comparison
                            // lowercases both sides.
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurAnnotatFromInternet;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InAnnotatFromInternet;
                            // This is the only comparison that trims the original value. For
                            // example, an original " Yes" and an edited "yes" count as unchanged
                            // here. The edited value is not trimmed, so trailing spaces on it
                            // still count as a change.
                            if (!inVal.ToLower().Trim().Equals(curVal.ToLower()))
                            {
                                // The last argument is the value type for the entry. Text options
                                // pass "REG_SZ", and colours elsewhere pass "REG_DWORD".
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotatFromInternetName, curVal, "REG_SZ");
                                // The counter goes up once for each record call, whatever
                                // checkAndAddChangedAnnotationIniObj does with the entry. A true
                                // result therefore means that a call was made.
                                addCounter++;
                            }
                        }
                        // From this option onward the original value is not trimmed. An original "
                        // yes" against an edited "yes" is recorded as a change here and in every
                        // later general-panel option.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamAnnotateFromLocalChanged > 0)
                        {
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InAnnotateFromLocal;
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurAnnotateFromLocal;
                            // ToLower uses the current culture on both sides. For example, "TRUE"
                            // and "true" compare equal and nothing is recorded, while "true"
                            // against "true " differs by its trailing space and is recorded.
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotateFromLocalName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // Each option has its own Changed counter. Setting one flag never causes
                        // another option to be compared, so every option in the panel is checked
                        // on its own.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamAnnotateImportEmbeddedChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurAnnotateImportEmbedded;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InAnnotateImportEmbedded;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotateImportEmbeddedName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // The edit option follows the same case-insensitive, untrimmed comparison
                        // as the from-local option above.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamEditAnnotationsChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurEditAnnotations;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InEditAnnotations;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIEditAnnotationsName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // The show option is compared and recorded in the same way. Only a
                        // difference beyond letter case produces an entry.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamShowAnnotationsChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurShowAnnotations;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InShowAnnotations;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIShowAnnotationsName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // For the clipboard option the In value is read before Cur, but the
                        // comparison treats the two sides the same as in the other blocks.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamCopyAnnotationsToClipboardChanged > 0)
                        {
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InCopyAnnotationsToClipboard;
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurCopyAnnotationsToClipboard;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINICopyAnnotationsToClipboardName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // The created-tool option is the last plain string comparison in the
                        // general panel before the server list is rebuilt.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamAnnotationCreatedToolChanged > 0)
                        {
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InAnnotationCreatedTool;
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurAnnotationCreatedTool;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotationCreatedToolName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // Unlike the other options, the server list is rebuilt from
                        // AnnotServerMapList rather than read from Cur. Cur is overwritten with
                        // the rebuilt string before the comparison, so a later read of
                        // CurAnnotationServers sees the map's current state.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamAnnotationServersChanged > 0)
                        {
                            // An empty map produces an empty string. If the original list was not
                            // empty, this is recorded as a change to an empty value.
                            string str = "";
                            // AnnotServerMapList belongs to the form, not to the annotation. In
                            // object-target mode every general-panel annotation with this flag set
                            // is given the same rebuilt list.
                            if (AnnotServerMapList.Count > 0)
                            {
                                // Each element is cast to ServerInfo and then read for ServerUrl
                                // and ServerPath, so every element must be a non-null ServerInfo
                                // or this loop throws.
                                for (int nVal = 0; nVal < AnnotServerMapList.Count; nVal++)
                                {
                                    // A comma goes before every entry except the first. Three
                                    // servers give two commas and no trailing comma.
                                    if (nVal > 0)
                                    {
                                        str += ",";
                                    }
                                    // Each server becomes "<url><path>", joined by commas with no
                                    // spaces. For example, two servers give "<u1><p1>,<u2><p2>".
                                    str += string.Format("<{0}><{1}>", ((ServerInfo) AnnotServerMapList[nVal]).ServerUrl, ((ServerInfo) AnnotServerMapList[nVal]).ServerPath);
                                }
                            }
                            ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurAnnotationServers = str;
                            // Only the Cur side is produced by this method. The original server
                            // string must already be non-null, or ToLower on it throws.
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InAnnotationServers;
                            // The comparison ignores case, so changing only the case of a URL or
                            // path is not recorded.
                            if (!inVal.ToLower().Equals(str.ToLower()))
                            {
                                // The rebuilt str is what gets recorded. It holds the same text
                                // that was just assigned to CurAnnotationServers, so the entry and
                                // the object agree.
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIAnnotationServersName, str, "REG_SZ");
                                addCounter++;
                            }
                        }
			#endregion
                        // The general panel ends here. None of the fill, font or line options are
                        // examined for an annotation of this type.
                        break;
                    // Fill colour and border colour are recorded as "REG_DWORD". Border width and
                    // fill style stay "REG_SZ", even though all four are held as strings.
                    case UIViewAnnotPanelType.FilledObject:
                        #region
                        // A filled object checks four options in this order: fill colour, border
                        // width, border colour and fill style. Its entries are added in that
                        // order.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // Width is compared as text and not as a number. For example, "2" against
                        // "02" counts as a change and is recorded, while "2" against "2" is not.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFillObjBorderWidthChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjBorderWidth;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjBorderWidth;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderWidthName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // This flag gates the border colour pair read below. The stamp panel uses
                        // the same flag and the same SubTypeINI key for border colour.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFilObjBorderColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjBorderColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjBorderColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // The fill style's Changed and In/Cur names differ from its SubTypeINI
                        // name, which carries "Style". These are still the same option.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurPVAnnotationFill;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InPVAnnotationFill;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                // The recorded key is the fill style name, while the gate and the
                                // two values use the PVAnnotationFill names.
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIPVAnnotationFillStyleName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        #endregion
                        // Leaving the filled-object case here means that font and line flags on a
                        // filled object are never examined.
                        break;
                    // FillColorOnly shares the fill colour option and its SubTypeINI key with the
                    // filled-object panel but checks nothing else. Border width, border colour and
                    // style flags on such an annotation are never recorded.
                    case UIViewAnnotPanelType.FillColorOnly:
                        #region
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                // The fill colour is recorded as "REG_DWORD", the same as on the
                                // filled-object, stamp and text panels.
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        #endregion
                        break;
                    // The stamp panel checks the font, stamp text, fill and border options. The
                    // order of these blocks sets the order in which entries are added.
                    case UIViewAnnotPanelType.StampObject:
                        #region
                        // The character set is the first stamp option checked, so if it changed,
                        // its entry comes before any other entry for this annotation.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontCharSetValueChanged > 0)
                        {
                            // The try blocks here swallow any conversion or null failure for that
                            // one option. That option is then silently left out, and the remaining
                            // options are still checked.
                            try
                            {
                                // Both sides go through Convert.ToByte, so values that format to
                                // the same byte compare equal. A value outside 0..255 or not
                                // numeric throws and is skipped by the catch.
                                string curVal = Convert.ToByte(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontCharSetParamValue).ToString();
                                // The In value is converted only after the Cur conversion
                                // succeeds. If Cur cannot be converted, the catch runs before In
                                // is read and the character set is left out.
                                string inVal = Convert.ToByte(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontCharSetParamValue).ToString();
                                // Both strings are decimal digits, so ToLower leaves them
                                // unchanged. For example, "0" against "1" is a change and "1"
                                // against "1" is not.
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    // The recorded value is the byte's decimal text, not the raw
                                    // Cur property. Any Cur value that converts to 1 is written as
                                    // "1".
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontCharSetName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                                
                            }
                        }
                        // Italic uses the Convert.ToString normalisation described just below. A
                        // null on either side becomes an empty string, so null against false
                        // counts as a change.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleItalicChanged > 0)
                        {
                            try
                            {
                                // Both sides are normalised through Convert.ToString and
                                // lowercased. For example, True and "TRUE" both become "true", so
                                // a boolean and its text form compare equal. A null value becomes
                                // an empty string instead of throwing.
                                string curVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleItalic).ToLower();
                                string inVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleItalic).ToLower();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    // The recorded value is the lowercased text. An italic Cur of
                                    // True is therefore written as "true", not "True".
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleItalicName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        // Strikethrough is handled like italic, with the same normalisation and
                        // lowercase recorded value.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged > 0)
                        {
                            try
                            {
                                string curVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleStrikethrough).ToLower();
                                string inVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleStrikethrough).ToLower();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleStrikethroughName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        // The stamp panel wraps the font name comparison in try. The text panel
                        // does the same comparison without it, so a null there propagates out of
                        // the method.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleNameChanged > 0)
                        {
                            // Inside this try, a null name on either side makes ToLower throw. The
                            // catch then drops the font name without recording it, and the stamp
                            // text and later options are still checked.
                            try
                            {
                                string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleName;
                                string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleName;
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        // Before comparing, CurStampString is refreshed from whichever radio
                        // button is checked. The predefined combo item is used only when something
                        // is selected and it is not empty. Typed text is used only when it is not
                        // blank after trimming. Otherwise the previous Cur value stays as it is.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamStampStringChanged > 0)
                        {
                            // The checked radio button decides where the stamp text comes from. If
                            // neither button is checked, Cur is compared exactly as already
                            // stored.
                            if (this.m_StampUseThisStampRadioButton.Checked)
                            {
                                string strStamp = "";
                                // A SelectedIndex of -1 means nothing is selected in the combo
                                // box. In that case the predefined stamp is not read and Cur keeps
                                // its previous value.
                                if (this.m_comboBoxUseThisPredefinedStamp.SelectedIndex != -1)
                                {
                                    // The selected item is turned into text with its own ToString.
                                    // This text is what gets stored into CurStampString.
                                    strStamp = this.m_comboBoxUseThisPredefinedStamp.Items[this.m_comboBoxUseThisPredefinedStamp.SelectedIndex].ToString();
                                    if (strStamp != null && !strStamp.Equals(""))
                                    {
                                        string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurStampString;
                                        // The comparison is case-sensitive, so a predefined stamp
                                        // that differs from Cur only in case still replaces it.
                                        if (!curVal.Equals(strStamp))
                                        {
                                            ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurStampString = strStamp;
                                        }
                                    }
                                }
                            }
                            else if (this.m_StampUseThisTextRadioButton.Checked)
                            {
                                // The typed text is stored in its trimmed form. For example, "  A
                                // " becomes "A", while a box holding only spaces leaves Cur
                                // unchanged.
                                if (this.m_textBoxUseThis.Text != null && !this.m_textBoxUseThis.Text.Trim().Equals(""))
                                {
                                    ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurStampString = this.m_textBoxUseThis.Text.Trim();
                                }
                            }
                            // A new name is needed here because curVal is already declared in a
                            // nested block of this same block, and C# forbids reusing that name in
                            // the enclosing block.
                            string curVal2 = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurStampString;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InStampString;
                            // defStamp is read but takes no part in the comparison.
                            string defStamp = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).DefaultStampString;
                            // This comparison is case-sensitive and trims only the original.
                            // Changing only the case of a stamp is recorded, which differs from
                            // every other option.
                            if (!curVal2.Equals(inVal.Trim()))
                            {
                                // The recorded value is the refreshed Cur, after the text has been
                                // picked or trimmed above. It is not the value the object held
                                // before this call.
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIStampString, curVal2, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // Underline uses the same Convert.ToString normalisation as italic and
                        // strikethrough. It is also caught and skipped on failure.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleUnderlineChanged > 0)
                        {
                            try
                            {
                                string curVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleUnderline).ToLower();
                                string inVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleUnderline).ToLower();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleUnderlineName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontColorChanged > 0)
                        {
                            // The font colour has no try around it, so on the stamp panel a null
                            // In or Cur colour makes ToLower throw out of the method.
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                // The font colour is recorded as "REG_DWORD", unlike the other
                                // font options.
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // Weight is compared as text. A weight written as "700" against "700 "
                        // differs by the space and is recorded.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontWeightChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontWeight;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontWeight;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontWeightName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // Font size is compared as text, so "12" and "12.0" count as different
                        // values and the edited one is recorded.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleSizeChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleSize;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleSize;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleSizeName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // On the stamp panel the fill style is checked before the fill colour. The
                        // text panel checks these two in the opposite order, so their entries are
                        // added in a different order.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurPVAnnotationFill;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InPVAnnotationFill;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIPVAnnotationFillStyleName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // The stamp panel then checks the same fill colour, border width and
                        // border colour options as the filled-object panel, with the same value
                        // types.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // Border width stays "REG_SZ" here, matching the filled-object panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFillObjBorderWidthChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjBorderWidth;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjBorderWidth;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderWidthName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // The border colour is the last stamp option, so its entry, when recorded,
                        // comes after every other stamp entry for this annotation.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFilObjBorderColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjBorderColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjBorderColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjBorderColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        #endregion
                        // The stamp panel ends here, and none of the line options are examined for
                        // a stamp annotation.
                        break;
                    // Unlike the stamp panel, the text panel has no border width or border colour
                    // checks. Those flags on a text annotation are never recorded.
                    case UIViewAnnotPanelType.TextObject:
                        #region
                        // The text panel compares the same font options as the stamp panel, with
                        // the same byte and boolean normalisation.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontCharSetValueChanged > 0)
                        {
                            try
                            {
                                // The character set goes through the same byte conversion as on
                                // the stamp panel. A value outside 0..255 is skipped and the other
                                // options are still checked.
                                string curVal = Convert.ToByte(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontCharSetParamValue).ToString();
                                string inVal = Convert.ToByte(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontCharSetParamValue).ToString();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontCharSetName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        // Italic is normalised and recorded in lowercase, the same as on the stamp
                        // panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleItalicChanged > 0)
                        {
                            try
                            {
                                string curVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleItalic).ToLower();
                                string inVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleItalic).ToLower();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleItalicName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        // Strikethrough follows the italic pattern just above.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged > 0)
                        {
                            try
                            {
                                string curVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleStrikethrough).ToLower();
                                string inVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleStrikethrough).ToLower();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleStrikethroughName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleNameChanged > 0)
                        {
                            // A null value on either side throws out of the method. Options later
                            // in this panel and annotations later in the loop are then not
                            // checked, and no result is returned.
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleName;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleName;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // On the text panel the stamp string is compared as stored and
                        // case-insensitively. It is not refreshed from the stamp controls, so Cur
                        // must already hold the edited value.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamStampStringChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurStampString;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InStampString;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIStampString, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // Underline is checked after the stamp text here, which is the same
                        // position it has on the stamp panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleUnderlineChanged > 0)
                        {
                            try
                            {
                                string curVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleUnderline).ToLower();
                                string inVal = Convert.ToString(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleUnderline).ToLower();
                                if (!inVal.ToLower().Equals(curVal.ToLower()))
                                {
                                    checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleUnderlineName, curVal, "REG_SZ");
                                    addCounter++;
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                        // The font colour is recorded as "REG_DWORD", the same as on the stamp
                        // panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // Weight and size that follow are compared as text with no try, so a null
                        // on either side propagates.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontWeightChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontWeight;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontWeight;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontWeightName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFontStyleSizeChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFontStyleSize;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFontStyleSize;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFontStyleSizeName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // The fill colour comes before the fill style on this panel, unlike the
                        // stamp panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InFillObjColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIFillObjColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // The fill style is the last text-panel option and is recorded under the
                        // fill style SubTypeINI key.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurPVAnnotationFill;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InPVAnnotationFill;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINIPVAnnotationFillStyleName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        #endregion
                        // The text panel ends here. Line options on a text annotation are not
                        // examined.
                        break;
                    // An arrowhead line checks colour, width and arrowhead in that order. The
                    // colour is the only "REG_DWORD" entry on this panel.
                    case UIViewAnnotPanelType.LineObjWithArrowhead:
                        #region
                        // The line colour is compared with no null handling, unlike the arrowhead
                        // below. A null In or Cur colour throws.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamLineColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurLineColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InLineColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINILineColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // Line width is compared as text, so "1" against "1.0" counts as a change.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamLineWidthChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurLineWidth;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InLineWidth;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINILineWidthName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        // Only this panel looks at the arrowhead flag, and it is the only option
                        // whose null values are replaced instead of causing a throw.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamLineArrowheadChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurLineArrowhead;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InLineArrowhead;
                            // A null arrowhead on either side is treated as "false" and written
                            // back onto the object. Later reads then see "false" and not null, and
                            // null against "false" counts as unchanged.
                            if (curVal == null)
                            {
                                ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurLineArrowhead = "false";
                                // The write-back happens whenever the flag is set, even when
                                // nothing ends up recorded. A call that returns false can still
                                // have changed the object's arrowhead properties.
                                curVal = "false";
                            }
                            if (inVal == null)
                            {
                                ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InLineArrowhead = "false";
                                // With both sides non-null after this point, the comparison below
                                // cannot throw. For example, a null Cur against an In of "true"
                                // becomes "false" against "true" and is recorded.
                                inVal = "false";
                            }
                            // The comparison ignores case, so "False" and "false" are the same.
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                // When Cur was null, the recorded value is "false", the value just
                                // written back.
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINILineArrowheadName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        #endregion
                        // The arrowhead panel ends here.
                        break;
                    // A plain line records only colour and width. The arrowhead flag is ignored
                    // even if it is set.
                    case UIViewAnnotPanelType.LineObject:
                        #region
                        // The plain line panel shares the colour key and "REG_DWORD" type with the
                        // arrowhead panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamLineColorChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurLineColor;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InLineColor;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINILineColorName, curVal, "REG_DWORD");
                                addCounter++;
                            }
                        }
                        // Width is recorded as "REG_SZ", the same as on the arrowhead panel.
                        if (((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).ParamLineWidthChanged > 0)
                        {
                            string curVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).CurLineWidth;
                            string inVal = ((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).InLineWidth;
                            if (!inVal.ToLower().Equals(curVal.ToLower()))
                            {
                                checkAndAddChangedAnnotationIniObj(((ParamAnnotate) ((prizmConfig) prizmconfigObj[0]).Annotations[i]).SubTypeINILineWidthName, curVal, "REG_SZ");
                                addCounter++;
                            }
                        }
                        #endregion
                        // This is the last case. Any other panel type falls out of the switch
                        // without recording anything.
                        break;
                }
            }
            // addCounter counts only entries recorded during this call. Whether
            // checkAndAddChangedAnnotationIniObj treats a repeated key as a duplicate or as a
            // replacement does not affect the result.
            if (addCounter > 0)
                bRet = true;
            // The result is false when nothing was recorded, including when the range was empty or
            // every flagged option compared equal.
            return bRet;
        }

    }
}
