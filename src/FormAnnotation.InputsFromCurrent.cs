/*
 * Resets the input copies of annotation parameters so they match their current values. It reads
 * the Annotations list of the first prizmConfig in prizmconfigObj and picks either the whole list
 * or a single position. For each picked ParamAnnotate, the panel type decides which group of
 * parameters is handled. For each parameter in that group, the Cur value is copied into the In
 * field and the matching Changed flag is set to 0. For the general edit type, prepareAnnServerList
 * runs for that position once its In fields are filled.
 */
using System;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
	public partial class FormAnnotation : Form
	{
		/// <summary>
		/// bObjectTargetMode selects every annotation and ignores index. When it is false, only the
		/// annotation at index is processed, so index must be a valid position in Annotations.
		/// </summary>
		public void updateAnnotationsObjInputValuesFromCur(Boolean bObjectTargetMode, int index)
		{
			// idx_s and idx_e are inclusive loop bounds, which is why the end is Count-1. With an
			// empty Annotations list the end becomes -1, so the loop body never runs and nothing
			// is touched.
			int idx_s=0;
			int idx_e=((prizmConfig)prizmconfigObj[0]).Annotations.Count-1;
			// Object-target mode covers the full list. For example, with Count of 5, idx_s is 0
			// and idx_e is 4, so positions 0 through 4 are processed.
			if(bObjectTargetMode)
			{
				idx_s=0;
				idx_e=((prizmConfig)prizmconfigObj[0]).Annotations.Count-1;
			}
			else
			{
				// With both bounds equal to index, the loop runs exactly once. For example, index
				// 2 processes only position 2, and every other annotation keeps its In values and
				// Changed flags as they were.
				idx_s=index;
				idx_e=index;
			}
			// The loop reads the annotation through prizmconfigObj[0] on every access instead of
			// keeping a local reference. Any change to prizmconfigObj or to the list during the
			// loop would therefore be seen right away.
			for (int i=idx_s; i<=idx_e; i++) 
			{
				// The panel type alone decides which parameter group is reset. A field outside the
				// chosen group keeps its existing In value and Changed flag, even if it has a Cur
				// value.
				switch(((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).UIPanelAnnotType)
				{
					// The general type covers the source, import, edit, show, clipboard,
					// created-tool and server settings. Each In field gets the value of its Cur
					// field, and each paired Changed flag is set to 0, so the panel starts from
					// the stored values with no pending edits.
					case UIViewAnnotPanelType.EditgeneralType:    // prepare for edit general type parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InAnnotatFromInternet=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurAnnotatFromInternet;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotatFromInternetChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InAnnotateFromLocal=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurAnnotateFromLocal;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotateFromLocalChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InAnnotateImportEmbedded=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurAnnotateImportEmbedded;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotateImportEmbeddedChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InEditAnnotations=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurEditAnnotations;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamEditAnnotationsChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InShowAnnotations=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurShowAnnotations;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamShowAnnotationsChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InCopyAnnotationsToClipboard=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurCopyAnnotationsToClipboard;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamCopyAnnotationsToClipboardChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InAnnotationCreatedTool=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurAnnotationCreatedTool;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotationCreatedToolChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InAnnotationServers=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurAnnotationServers;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamAnnotationServersChanged=0;
						// This call comes after InAnnotationServers and its Changed flag have been
						// set, and only for the general type. Moving it above those lines would
						// run it before the server input is reset for this position.
						prepareAnnServerList(i);
						break;

					// The fill object group has four parameters: fill color, border width, border
					// color and the PVAnnotationFill setting. The border color flag is spelled
					// ParamFilObjBorderColorChanged, and any new code has to use that exact name.
					case UIViewAnnotPanelType.FilledObject:   // prepare for fill object type parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjBorderWidth=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjBorderWidth;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjBorderWidthChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjBorderColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjBorderColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFilObjBorderColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InPVAnnotationFill=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurPVAnnotationFill;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged=0;
						break;

					// Only the fill color pair is reset here. Border width, border color and
					// PVAnnotationFill are left as they are for this panel type.
					case UIViewAnnotPanelType.FillColorOnly:   // prepare for fill color only parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged=0;
						break;

					// The stamp group is the widest set. It covers the font settings, the stamp
					// string, PVAnnotationFill and all three fill-object values, including border
					// width and border color.
					case UIViewAnnotPanelType.StampObject:  // prepare stamp annotaion parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontCharSetParamValue=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontCharSetParamValue;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontCharSetValueChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleItalic=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleItalic;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleItalicChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleStrikethrough=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleStrikethrough;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleName=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleName;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleNameChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InStampString=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurStampString;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamStampStringChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleUnderline=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleUnderline;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleUnderlineChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontWeight=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontWeight;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontWeightChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleSize=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleSize;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleSizeChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InPVAnnotationFill=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurPVAnnotationFill;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjBorderWidth=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjBorderWidth;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjBorderWidthChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjBorderColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjBorderColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFilObjBorderColorChanged=0;
						break;

					// The text group uses the same font fields as the stamp group, plus fill color
					// and PVAnnotationFill. Unlike the stamp group, it has no stamp string and no
					// border width or border color.
					case UIViewAnnotPanelType.TextObject:   // prepare for text annotation type parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontCharSetParamValue=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontCharSetParamValue;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontCharSetValueChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleItalic=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleItalic;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleItalicChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleName=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleName;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleNameChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleSize=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleSize;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleSizeChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleStrikethrough=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleStrikethrough;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleStrikethroughChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontStyleUnderline=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontStyleUnderline;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontStyleUnderlineChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFontWeight=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFontWeight;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFontWeightChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InFillObjColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurFillObjColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamFillObjColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InPVAnnotationFill=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurPVAnnotationFill;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamPVAnnotationFillChanged=0;
						break;

					// The arrowhead group is the line group plus the arrowhead setting. A new
					// line-related parameter may need to be added to both this case and the plain
					// line case.
					case UIViewAnnotPanelType.LineObjWithArrowhead:   // prepare for the annotation type with arrowhead parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InLineColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurLineColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InLineWidth=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurLineWidth;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineWidthChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InLineArrowhead=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurLineArrowhead;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineArrowheadChanged=0;
						break;

					// Only line color and line width are reset for plain lines. The arrowhead
					// input is not touched here.
					case UIViewAnnotPanelType.LineObject:   // prepare for the line annotation type parameters
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InLineColor=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurLineColor;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineColorChanged=0;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).InLineWidth=((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).CurLineWidth;
						((ParamAnnotate)((prizmConfig)prizmconfigObj[0]).Annotations[i]).ParamLineWidthChanged=0;
						break;

					// Any panel type not listed above leaves the annotation unchanged, so its In
					// fields and Changed flags keep their earlier values.
					default:
						break;
				}
			}  // i
		}
	}
}
