/*
 * Resets annotation settings held by the form: for each selected annotation in the first
 * configuration entry, the Cur fields in the group matching its UIPanelAnnotType are assigned from
 * their In counterparts, and each paired Param...Changed flag is set to 0. One method does all the
 * work. The caller chooses either every annotation (bObjectTargetMode true) or a single position
 * (index). The only shared state is prizmconfigObj, which is read solely through its element [0],
 * so later entries are never visited.
 */
namespace PrizmViewerConfig
{
	using System.Windows.Forms;
	using Microsoft.Win32;
	using System.Xml.Serialization;

	public partial class FormAnnotation: System.Windows.Forms.Form {
		/// <summary>
		/// When bObjectTargetMode is true, index is ignored and the whole Annotations list is
		/// walked. When it is false, only the entry at index is processed, so index must be a valid
		/// position in Annotations. Nothing is returned; the results are left in the ParamAnnotate
		/// entries themselves.
		/// </summary>
		public void updateAnnotationsObjCurValuesToInputForCancel(bool bObjectTargetMode, int index) {
			// With no configuration entry there is nothing to reset, and returning here also keeps
			// the prizmconfigObj[0] lookups below from running on an empty collection.
			if (prizmconfigObj.Count == 0){
				return;
			}
			// i and m bound an inclusive range of annotation positions, and both branches below
			// assign them before the loop uses them.
			int i = 0;
			int m = ((prizmConfig)(prizmconfigObj[0])).Annotations.Count - 1;
			if (bObjectTargetMode) {
				// In whole-list mode with three annotations the range is 0..2. With no
				// annotations, m becomes -1 and the loop body never runs.
				i = 0;
				m = ((prizmConfig)(prizmconfigObj[0])).Annotations.Count - 1;
			}
			else{
				// In single-entry mode i and m are equal, so the loop runs exactly once. For
				// example, index 4 touches only Annotations[4].
				i = index;
				m = index;
			}
			// The bound is inclusive (<=), which matches m being Count - 1 in whole-list mode and
			// the index itself in single-entry mode.
			for (; i <= m; i += 1) {
				// The entry's panel type decides which group of fields is reset. Fields outside
				// that group keep whatever values they currently hold, even if their Changed flags
				// are set.
				switch (((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).UIPanelAnnotType) {
					 // The general group resets eight settings, each Cur value followed by its
					 // flag, so a flag is never left set for a value that has just been returned
					 // to its In value.
					 case UIViewAnnotPanelType.EditgeneralType:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurAnnotatFromInternet = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InAnnotatFromInternet;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamAnnotatFromInternetChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurAnnotateFromLocal = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InAnnotateFromLocal;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamAnnotateFromLocalChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurAnnotateImportEmbedded = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InAnnotateImportEmbedded;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamAnnotateImportEmbeddedChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurEditAnnotations = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InEditAnnotations;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamEditAnnotationsChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurShowAnnotations = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InShowAnnotations;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamShowAnnotationsChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurCopyAnnotationsToClipboard = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InCopyAnnotationsToClipboard;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamCopyAnnotationsToClipboardChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurAnnotationCreatedTool = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InAnnotationCreatedTool;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamAnnotationCreatedToolChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurAnnotationServers = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InAnnotationServers;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamAnnotationServersChanged = 0;
						// Every case ends in break, so a reset never carries on into the next
						// panel type's fields.
						break;
					 // Filled shapes reset four fields: fill colour, border width, border colour
					 // and PVAnnotationFill. The border colour flag is named
					 // ParamFilObjBorderColorChanged, and the StampObject case uses the same name.
					 case UIViewAnnotPanelType.FilledObject:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFillObjColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjBorderWidth = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjBorderWidth;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFillObjBorderWidthChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjBorderColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjBorderColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFilObjBorderColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurPVAnnotationFill = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InPVAnnotationFill;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamPVAnnotationFillChanged = 0;
						break;
					 // Only the fill colour and its flag are reset for this type. Border width,
					 // border colour and PVAnnotationFill are left as they are.
					 case UIViewAnnotPanelType.FillColorOnly:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFillObjColorChanged = 0;
						break;
					 // Stamps reset the widest group, thirteen fields: the font character set,
					 // italic, strikethrough, name, underline, colour, weight and size, plus
					 // CurStampString, PVAnnotationFill and the fill colour, border width and
					 // border colour.
					 case UIViewAnnotPanelType.StampObject:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontCharSetParamValue = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontCharSetParamValue;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontCharSetValueChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleItalic = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleItalic;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleItalicChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleStrikethrough = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleStrikethrough;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleStrikethroughChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleName = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleName;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleNameChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurStampString = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InStampString;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamStampStringChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleUnderline = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleUnderline;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleUnderlineChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontWeight = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontWeight;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontWeightChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleSize = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleSize;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleSizeChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurPVAnnotationFill = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InPVAnnotationFill;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamPVAnnotationFillChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFillObjColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjBorderWidth = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjBorderWidth;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFillObjBorderWidthChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjBorderColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjBorderColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFilObjBorderColorChanged = 0;
						// Order inside a case has no effect, because each line reads only an In
						// field and writes only a Cur field or a flag of the same entry, so no
						// assignment depends on another.
						break;
					 // Text objects reset ten fields: the same eight font settings as stamps, plus
					 // fill colour and PVAnnotationFill. The stamp string, border width and border
					 // colour are not touched here.
					 case UIViewAnnotPanelType.TextObject:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontCharSetParamValue = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontCharSetParamValue;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontCharSetValueChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleItalic = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleItalic;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleItalicChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleName = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleName;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleNameChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleStrikethrough = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleStrikethrough;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleStrikethroughChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleUnderline = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleUnderline;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleUnderlineChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontStyleSize = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontStyleSize;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontStyleSizeChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFontWeight = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFontWeight;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFontWeightChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurFillObjColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InFillObjColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamFillObjColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurPVAnnotationFill = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InPVAnnotationFill;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamPVAnnotationFillChanged = 0;
						break;
					 // Lines with an arrowhead reset colour, width and CurLineArrowhead, each with
					 // its flag.
					 case UIViewAnnotPanelType.LineObjWithArrowhead:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurLineColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InLineColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamLineColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurLineWidth = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InLineWidth;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamLineWidthChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurLineArrowhead = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InLineArrowhead;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamLineArrowheadChanged = 0;
						break;
					 // Plain lines reset only colour and width. CurLineArrowhead and its flag are
					 // not touched for this type.
					 case UIViewAnnotPanelType.LineObject:
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurLineColor = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InLineColor;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamLineColorChanged = 0;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).CurLineWidth = ((ParamAnnotate) (((prizmConfig)(prizmconfigObj[0])).Annotations[i])).InLineWidth;
						((ParamAnnotate)(((prizmConfig)(prizmconfigObj[0])).Annotations[i])).ParamLineWidthChanged = 0;
						// There is no default branch, so a panel type not named in this switch
						// leaves the entry unchanged and the loop moves on to the next position.
						break;
				}
			}
		}
	}
}
