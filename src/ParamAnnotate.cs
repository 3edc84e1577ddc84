/*
 * Holds one annotation type's settings as plain properties that XmlSerializer can write to XML and
 * read back. After an ID, a name, a panel type and a description, the settings come in sets with
 * one shape. Each set has a Default value and a Cur value, both written to XML. It has an In value
 * and an integer Param...Changed marker, which in most sets are XmlIgnore and so exist only in
 * memory. It also has a SubTypeINI...Name string that is written to XML. Every property reads or
 * writes its field directly, so callers do any copying, comparing or flagging.
 */
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    /// <summary>
    /// The class declares no constructor, so the compiler supplies the public parameterless one
    /// that XmlSerializer needs to create instances while reading. No field has an initializer. A
    /// new instance, or one read from XML that lacks some elements, holds null in its strings, 0 in
    /// its ints and false in its bools until someone assigns them.
    /// </summary>
    public class ParamAnnotate
    {
        #region Fields
        /// <summary>
        /// Nothing here checks the range of this ID or that two instances hold different IDs. When
        /// the element is missing the value stays 0, which cannot be told apart from a stored 0.
        /// </summary>
        private int paramAnnotTypeID;
        /// <summary>
        /// XmlElement fixes the element name used both when writing and when reading. Here it
        /// equals the property name, but the attribute string is what saved files depend on:
        /// renaming the property alone leaves files readable, while changing the string makes old
        /// files load with this member at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ParamAnnotTypeID")]
        public int ParamAnnotTypeID
        {
            get { return this.paramAnnotTypeID; }
            set { this.paramAnnotTypeID = value; }
        }

        /// <summary>
        /// A null name is left out when writing and so reads back as null. An empty string is
        /// written as an empty element and reads back as an empty string, so the two stay distinct
        /// across a save and a load.
        /// </summary>
        private string paramAnnotName;
        [System.Xml.Serialization.XmlElement("ParamAnnotName")]
        public string ParamAnnotName
        {
            get { return this.paramAnnotName; }
            set { this.paramAnnotName = value; }
        }

        /// <summary>
        /// Being XmlIgnore, this flag is never written and is false on every instance that comes
        /// out of deserialization. A value set during a session is lost once the object is saved
        /// and read back.
        /// </summary>
        private bool paramAnnotShowModified;
        [System.Xml.Serialization.XmlIgnore]
        public bool ParamAnnotShowModified
        {
            get { return this.paramAnnotShowModified; }
            set { this.paramAnnotShowModified = value; }
        }

        /// <summary>
        /// The XML element name is UiPanelAnnotType, which uses different capitals from the
        /// property name. Element matching on read is case-sensitive, so files must spell the name
        /// exactly as the attribute does, or this member keeps its default value.
        /// </summary>
        private UIViewAnnotPanelType uiPanelAnnotType;
        [System.Xml.Serialization.XmlElement("UiPanelAnnotType")]
        public UIViewAnnotPanelType UIPanelAnnotType
        {
            get { return this.uiPanelAnnotType; }
            set { this.uiPanelAnnotType = value; }
        }

        /// <summary>
        /// This description is stored under the element name AnnotDescription rather than the
        /// property name, and the field name uses different capitals again. Only the attribute
        /// string has to match the files.
        /// </summary>
        private string annotTypedescription;
        [System.Xml.Serialization.XmlElement("AnnotDescription")]
        public string AnnotTypeDescription
        {
            get { return this.annotTypedescription; }
            set { this.annotTypedescription = value; }
        }

        /// <summary>
        /// This is the first of the per-setting sets. Both Default and Cur are persisted, so a
        /// loaded file carries the baseline and the current choice side by side. Nothing in this
        /// class keeps the two equal or copies one into the other, so a caller that resets a
        /// setting has to assign Cur itself.
        /// </summary>
        private FontCharSet defaultFontCharSetParamValue;
        [System.Xml.Serialization.XmlElement("DefaultFontCharSetParamValue")]
        public FontCharSet DefaultFontCharSetParamValue
        {
            get { return this.defaultFontCharSetParamValue; }
            set { this.defaultFontCharSetParamValue = value; }
        }

        /// <summary>
        /// Because Default and Cur are read as separate elements, a file that contains only one of
        /// them loads the other at its type's default, not as a copy of the one present.
        /// </summary>
        private FontCharSet curFontCharSetParamValue;
        [System.Xml.Serialization.XmlElement("CurFontCharSetParamValue")]
        public FontCharSet CurFontCharSetParamValue
        {
            get { return this.curFontCharSetParamValue; }
            set { this.curFontCharSetParamValue = value; }
        }

        /// <summary>
        /// In members marked XmlIgnore exist only while the object is in memory. Deserialization
        /// builds a new instance, so an In value filled before a load is not carried over, and code
        /// that fills In must do so after reading.
        /// </summary>
        private FontCharSet inFontCharSetParamValue;
        [System.Xml.Serialization.XmlIgnore]
        public FontCharSet InFontCharSetParamValue
        {
            get { return this.inFontCharSetParamValue; }
            set { this.inFontCharSetParamValue = value; }
        }

        /// <summary>
        /// The changed markers are ints rather than bools, so they are not limited to two states,
        /// and this class gives no meaning to any value. They are not persisted and are 0 after
        /// construction and after each load. No setter here touches them, so assigning In or Cur
        /// never updates a marker by itself.
        /// </summary>
        private int paramFontCharSetValueChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontCharSetValueChanged
        {
            get { return this.paramFontCharSetValueChanged; }
            set { this.paramFontCharSetValueChanged = value; }
        }

        /// <summary>
        /// This SubTypeINI name is saved and restored together with the Default and Cur values of
        /// its set. The class never reads an INI file and never uses the name; it only carries it
        /// for callers.
        /// </summary>
        private string subTypeINIFontCharSetName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontCharSetName")]
        public string SubTypeINIFontCharSetName
        {
            get { return this.subTypeINIFontCharSetName; }
            set { this.subTypeINIFontCharSetName = value; }
        }

        /// <summary>
        /// The bool sets are written as the text true or false. On reading, the text must be true,
        /// false, 1 or 0 in exactly that case, apart from surrounding whitespace. Text such as True
        /// makes the whole Deserialize call fail, not just this member. A missing element leaves
        /// the value false.
        /// </summary>
        private bool defaultFontStyleItalic;
        [System.Xml.Serialization.XmlElement("DefaultFontStyleItalic")]
        public bool DefaultFontStyleItalic
        {
            get { return this.defaultFontStyleItalic; }
            set { this.defaultFontStyleItalic = value; }
        }

        private bool curFontStyleItalic;
        [System.Xml.Serialization.XmlElement("CurFontStyleItalic")]
        public bool CurFontStyleItalic
        {
            get { return this.curFontStyleItalic; }
            set { this.curFontStyleItalic = value; }
        }

        private bool inFontStyleItalic;
        [System.Xml.Serialization.XmlIgnore]
        public bool InFontStyleItalic
        {
            get { return this.inFontStyleItalic; }
            set { this.inFontStyleItalic = value; }
        }

        private int paramFontStyleItalicChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontStyleItalicChanged
        {
            get { return this.paramFontStyleItalicChanged; }
            set { this.paramFontStyleItalicChanged = value; }
        }

        private string subTypeINIFontStyleItalicName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontStyleItalicName")]
        public string SubTypeINIFontStyleItalicName
        {
            get { return this.subTypeINIFontStyleItalicName; }
            set { this.subTypeINIFontStyleItalicName = value; }
        }

        /// <summary>
        /// The strikethrough set has the same shape as the italic set. Its Default and Cur values
        /// are independent bools that may differ freely, for example Default false with Cur true.
        /// </summary>
        private bool defaultFontStyleStrikethrough;
        [System.Xml.Serialization.XmlElement("DefaultFontStyleStrikethrough")]
        public bool DefaultFontStyleStrikethrough
        {
            get { return this.defaultFontStyleStrikethrough; }
            set { this.defaultFontStyleStrikethrough = value; }
        }

        private bool curFontStyleStrikethrough;
        [System.Xml.Serialization.XmlElement("CurFontStyleStrikethrough")]
        public bool CurFontStyleStrikethrough
        {
            get { return this.curFontStyleStrikethrough; }
            set { this.curFontStyleStrikethrough = value; }
        }

        /// <summary>
        /// Because the In member of a bool set is a plain bool, a value that was never entered and
        /// an explicit false look the same. The string sets can tell these apart, because there an
        /// unset value is null.
        /// </summary>
        private bool inFontStyleStrikethrough;
        [System.Xml.Serialization.XmlIgnore]
        public bool InFontStyleStrikethrough
        {
            get { return this.inFontStyleStrikethrough; }
            set { this.inFontStyleStrikethrough = value; }
        }

        private int paramFontStyleStrikethroughChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontStyleStrikethroughChanged
        {
            get { return this.paramFontStyleStrikethroughChanged; }
            set { this.paramFontStyleStrikethroughChanged = value; }
        }

        private string subTypeINIFontStyleStrikethroughName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontStyleStrikethroughName")]
        public string SubTypeINIFontStyleStrikethroughName
        {
            get { return this.subTypeINIFontStyleStrikethroughName; }
            set { this.subTypeINIFontStyleStrikethroughName = value; }
        }

        /// <summary>
        /// The font style name is free text. No list of allowed names is checked here, so any
        /// string, including an empty one, is stored and saved exactly as given.
        /// </summary>
        private string defaultFontStyleName;
        [System.Xml.Serialization.XmlElement("DefaultFontStyleName")]
        public string DefaultFontStyleName
        {
            get { return this.defaultFontStyleName; }
            set { this.defaultFontStyleName = value; }
        }

        private string curFontStyleName;
        [System.Xml.Serialization.XmlElement("CurFontStyleName")]
        public string CurFontStyleName
        {
            get { return this.curFontStyleName; }
            set { this.curFontStyleName = value; }
        }

        private string inFontStyleName;
        [System.Xml.Serialization.XmlIgnore]
        public string InFontStyleName
        {
            get { return this.inFontStyleName; }
            set { this.inFontStyleName = value; }
        }

        private int paramFontStyleNameChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontStyleNameChanged
        {
            get { return this.paramFontStyleNameChanged; }
            set { this.paramFontStyleNameChanged = value; }
        }

        private string subTypeINIFontStyleName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontStyleName")]
        public string SubTypeINIFontStyleName
        {
            get { return this.subTypeINIFontStyleName; }
            set { this.subTypeINIFontStyleName = value; }
        }

        /// <summary>
        /// The stamp text is written as element content, so characters such as &amp; and &lt; are
        /// escaped on write and restored on read. A caller reading it back gets the same string it
        /// stored.
        /// </summary>
        private string defaultStampString;
        [System.Xml.Serialization.XmlElement("DefaultStampString")]
        public string DefaultStampString
        {
            get { return this.defaultStampString; }
            set { this.defaultStampString = value; }
        }

        private string curStampString;
        [System.Xml.Serialization.XmlElement("CurStampString")]
        public string CurStampString
        {
            get { return this.curStampString; }
            set { this.curStampString = value; }
        }

        /// <summary>
        /// Only Default and Cur reach the saved XML. A stamp that exists only in In is not saved,
        /// and to keep it a caller has to move it into Cur before writing.
        /// </summary>
        private string inStampString;
        [System.Xml.Serialization.XmlIgnore]
        public string InStampString
        {
            get { return this.inStampString; }
            set { this.inStampString = value; }
        }

        private int paramStampStringChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamStampStringChanged
        {
            get { return this.paramStampStringChanged; }
            set { this.paramStampStringChanged = value; }
        }

        private string subTypeINIStampString;
        [System.Xml.Serialization.XmlElement("SubTypeINIStampString")]
        public string SubTypeINIStampString
        {
            get { return this.subTypeINIStampString; }
            set { this.subTypeINIStampString = value; }
        }

        /// <summary>
        /// Underline follows the bool-set shape. Its SubTypeINI name is still a string like those
        /// of every other set, even though the value it pairs with is a bool.
        /// </summary>
        private bool defaultFontStyleUnderline;
        [System.Xml.Serialization.XmlElement("DefaultFontStyleUnderline")]
        public bool DefaultFontStyleUnderline
        {
            get { return this.defaultFontStyleUnderline; }
            set { this.defaultFontStyleUnderline = value; }
        }

        private bool curFontStyleUnderline;
        [System.Xml.Serialization.XmlElement("CurFontStyleUnderline")]
        public bool CurFontStyleUnderline
        {
            get { return this.curFontStyleUnderline; }
            set { this.curFontStyleUnderline = value; }
        }

        private bool inFontStyleUnderline;
        [System.Xml.Serialization.XmlIgnore]
        public bool InFontStyleUnderline
        {
            get { return this.inFontStyleUnderline; }
            set { this.inFontStyleUnderline = value; }
        }

        private int paramFontStyleUnderlineChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontStyleUnderlineChanged
        {
            get { return this.paramFontStyleUnderlineChanged; }
            set { this.paramFontStyleUnderlineChanged = value; }
        }

        private string subTypeINIFontStyleUnderlineName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontStyleUnderlineName")]
        public string SubTypeINIFontStyleUnderlineName
        {
            get { return this.subTypeINIFontStyleUnderlineName; }
            set { this.subTypeINIFontStyleUnderlineName = value; }
        }

        /// <summary>
        /// Size is kept as text rather than as a number. Values such as 12, 12.5 or abc are all
        /// stored unchanged, and parsing them, or handling text that does not parse, is left to
        /// whoever reads Cur or In.
        /// </summary>
        private string defaultFontStyleSize;
        [System.Xml.Serialization.XmlElement("DefaultFontStyleSize")]
        public string DefaultFontStyleSize
        {
            get { return this.defaultFontStyleSize; }
            set { this.defaultFontStyleSize = value; }
        }

        private string curFontStyleSize;
        [System.Xml.Serialization.XmlElement("CurFontStyleSize")]
        public string CurFontStyleSize
        {
            get { return this.curFontStyleSize; }
            set { this.curFontStyleSize = value; }
        }

        private string inFontStyleSize;
        [System.Xml.Serialization.XmlIgnore]
        public string InFontStyleSize
        {
            get { return this.inFontStyleSize; }
            set { this.inFontStyleSize = value; }
        }

        private int paramFontStyleSizeChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontStyleSizeChanged
        {
            get { return this.paramFontStyleSizeChanged; }
            set { this.paramFontStyleSizeChanged = value; }
        }

        private string subTypeINIFontStyleSizeName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontStyleSizeName")]
        public string SubTypeINIFontStyleSizeName
        {
            get { return this.subTypeINIFontStyleSizeName; }
            set { this.subTypeINIFontStyleSizeName = value; }
        }

        /// <summary>
        /// Colors are plain strings with no format enforced here. Whatever textual form a caller
        /// writes is exactly what a later reader gets back.
        /// </summary>
        private string defaultFontColor;
        [System.Xml.Serialization.XmlElement("DefaultFontColor")]
        public string DefaultFontColor
        {
            get { return this.defaultFontColor; }
            set { this.defaultFontColor = value; }
        }

        private string curFontColor;
        [System.Xml.Serialization.XmlElement("CurFontColor")]
        public string CurFontColor
        {
            get { return this.curFontColor; }
            set { this.curFontColor = value; }
        }

        private string inFontColor;
        [System.Xml.Serialization.XmlIgnore]
        public string InFontColor
        {
            get { return this.inFontColor; }
            set { this.inFontColor = value; }
        }

        private int paramFontColorChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontColorChanged
        {
            get { return this.paramFontColorChanged; }
            set { this.paramFontColorChanged = value; }
        }

        private string subTypeINIFontStyleColorName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontStyleColorName")]
        public string SubTypeINIFontStyleColorName
        {
            get { return this.subTypeINIFontStyleColorName; }
            set { this.subTypeINIFontStyleColorName = value; }
        }

        /// <summary>
        /// Unlike italic, underline and strikethrough, weight is stored as a string. It is
        /// therefore not limited to two states, and a missing element leaves it null rather than
        /// false.
        /// </summary>
        private string defaultFontWeight;
        [System.Xml.Serialization.XmlElement("DefaultFontWeight")]
        public string DefaultFontWeight
        {
            get { return this.defaultFontWeight; }
            set { this.defaultFontWeight = value; }
        }

        private string curFontWeight;
        [System.Xml.Serialization.XmlElement("CurFontWeight")]
        public string CurFontWeight
        {
            get { return this.curFontWeight; }
            set { this.curFontWeight = value; }
        }

        private string inFontWeight;
        [System.Xml.Serialization.XmlIgnore]
        public string InFontWeight
        {
            get { return this.inFontWeight; }
            set { this.inFontWeight = value; }
        }

        private int paramFontWeightChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFontWeightChanged
        {
            get { return this.paramFontWeightChanged; }
            set { this.paramFontWeightChanged = value; }
        }

        private string subTypeINIFontWeightName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFontWeightName")]
        public string SubTypeINIFontWeightName
        {
            get { return this.subTypeINIFontWeightName; }
            set { this.subTypeINIFontWeightName = value; }
        }

        /// <summary>
        /// Fill and fill object color are separate sets, each with its own Default, Cur, In and
        /// changed marker. Changing one leaves the other's values and marker untouched.
        /// </summary>
        private string defaultPVAnnotationFill;
        [System.Xml.Serialization.XmlElement("DefaultPVAnnotationFill")]
        public string DefaultPVAnnotationFill
        {
            get { return this.defaultPVAnnotationFill; }
            set { this.defaultPVAnnotationFill = value; }
        }

        private string curPVAnnotationFill;
        [System.Xml.Serialization.XmlElement("CurPVAnnotationFill")]
        public string CurPVAnnotationFill
        {
            get { return this.curPVAnnotationFill; }
            set { this.curPVAnnotationFill = value; }
        }

        private string inPVAnnotationFill;
        [System.Xml.Serialization.XmlIgnore]
        public string InPVAnnotationFill
        {
            get { return this.inPVAnnotationFill; }
            set { this.inPVAnnotationFill = value; }
        }

        private int paramPVAnnotationFillChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamPVAnnotationFillChanged
        {
            get { return this.paramPVAnnotationFillChanged; }
            set { this.paramPVAnnotationFillChanged = value; }
        }

        private string subTypeINIPVAnnotationFillStyleName;
        [System.Xml.Serialization.XmlElement("SubTypeINIPVAnnotationFillStyleName")]
        public string SubTypeINIPVAnnotationFillStyleName
        {
            get { return this.subTypeINIPVAnnotationFillStyleName; }
            set { this.subTypeINIPVAnnotationFillStyleName = value; }
        }

        /// <summary>
        /// The property is named DefaultFillColor, but its field and its XML element use
        /// FillObjColor, matching the Cur and In members of this set. Searching the code for
        /// DefaultFillObjColor finds the field and the element but not the property that callers
        /// use.
        /// </summary>
        private string defaultFillObjColor;
        [System.Xml.Serialization.XmlElement("DefaultFillObjColor")]
        public string DefaultFillColor
        {
            get { return this.defaultFillObjColor; }
            set { this.defaultFillObjColor = value; }
        }   

        private string curFillObjColor;
        [System.Xml.Serialization.XmlElement("CurFillObjColor")]
        public string CurFillObjColor
        {
            get { return this.curFillObjColor; }
            set { this.curFillObjColor = value; }
        }

        private string inFillObjColor;
        [System.Xml.Serialization.XmlIgnore]
        public string InFillObjColor
        {
            get { return this.inFillObjColor; }
            set { this.inFillObjColor = value; }
        }

        private int paramFillObjColorChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFillObjColorChanged
        {
            get { return this.paramFillObjColorChanged; }
            set { this.paramFillObjColorChanged = value; }
        }

        private string subTypeINIFillObjColorName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFillObjColorName")]
        public string SubTypeINIFillObjColorName
        {
            get { return this.subTypeINIFillObjColorName; }
            set { this.subTypeINIFillObjColorName = value; }
        }

        /// <summary>
        /// Border width begins the first set that has bounds. Default, Cur, In and the Min and Max
        /// bounds are all strings, and nothing here checks that Cur lies between the bounds. As
        /// text they do not order like numbers: in an ordinal comparison 10 sorts before 9, because
        /// the character 1 comes before 9. A caller must therefore parse the values before testing
        /// the range.
        /// </summary>
        private string defaultFillObjBorderWidth;
        [System.Xml.Serialization.XmlElement("DefaultFillObjBorderWidth")]
        public string DefaultFillObjBorderWidth
        {
            get { return this.defaultFillObjBorderWidth; }
            set { this.defaultFillObjBorderWidth = value; }
        }

        private string curFillObjBorderWidth;
        [System.Xml.Serialization.XmlElement("CurFillObjBorderWidth")]
        public string CurFillObjBorderWidth
        {
            get { return this.curFillObjBorderWidth; }
            set { this.curFillObjBorderWidth = value; }
        }

        private string inFillObjBorderWidth;
        [System.Xml.Serialization.XmlIgnore]
        public string InFillObjBorderWidth
        {
            get { return this.inFillObjBorderWidth; }
            set { this.inFillObjBorderWidth = value; }
        }

        /// <summary>
        /// The two bounds sit between In and the changed marker and are both persisted. Each
        /// annotation type can therefore carry its own limits in the file.
        /// </summary>
        private string fillObjBorderMaxWidth;
        [System.Xml.Serialization.XmlElement("FillObjBorderMaxWidth")]
        public string FillObjBorderMaxWidth
        {
            get { return this.fillObjBorderMaxWidth; }
            set { this.fillObjBorderMaxWidth = value; }
        }

        /// <summary>
        /// Nothing here requires the minimum to be no greater than the maximum. A missing bound
        /// reads back as null, and an empty one as an empty string.
        /// </summary>
        private string fillObjBorderMinWidth;
        [System.Xml.Serialization.XmlElement("FillObjBorderMinWidth")]
        public string FillObjBorderMinWidth
        {
            get { return this.fillObjBorderMinWidth; }
            set { this.fillObjBorderMinWidth = value; }
        }

        private int paramFillObjBorderWidthChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFillObjBorderWidthChanged
        {
            get { return this.paramFillObjBorderWidthChanged; }
            set { this.paramFillObjBorderWidthChanged = value; }
        }

        private string subTypeINIFillObjBorderWidthName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFillObjBorderWidthName")]
        public string SubTypeINIFillObjBorderWidthName
        {
            get { return this.subTypeINIFillObjBorderWidthName; }
            set { this.subTypeINIFillObjBorderWidthName = value; }
        }

        private string defaultFillObjBorderColor;
        [System.Xml.Serialization.XmlElement("DefaultFillObjBorderColor")]
        public string DefaultFillObjBorderColor
        {
            get { return this.defaultFillObjBorderColor; }
            set { this.defaultFillObjBorderColor = value; }
        }

        private string curFillObjBorderColor;
        [System.Xml.Serialization.XmlElement("CurFillObjBorderColor")]
        public string CurFillObjBorderColor
        {
            get { return this.curFillObjBorderColor; }
            set { this.curFillObjBorderColor = value; }
        }

        private string inFillObjBorderColor;
        [System.Xml.Serialization.XmlIgnore]
        public string InFillObjBorderColor
        {
            get { return this.inFillObjBorderColor; }
            set { this.inFillObjBorderColor = value; }
        }

        /// <summary>
        /// The property is spelled ParamFilObjBorderColorChanged, with one l in Fil, while its
        /// field keeps Fill, and callers must use the property's spelling. Being XmlIgnore, it has
        /// no XML element name to match.
        /// </summary>
        private int paramFillObjBorderColorChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamFilObjBorderColorChanged
        {
            get { return this.paramFillObjBorderColorChanged; }
            set { this.paramFillObjBorderColorChanged = value; }
        }

        private string subTypeINIFillObjBorderColorName;
        [System.Xml.Serialization.XmlElement("SubTypeINIFillObjBorderColorName")]
        public string SubTypeINIFillObjBorderColorName
        {
            get { return this.subTypeINIFillObjBorderColorName; }
            set { this.subTypeINIFillObjBorderColorName = value; }
        }

        /// <summary>
        /// The line sets mirror the fill sets but have members of their own. Line color and fill
        /// object border color are therefore stored and flagged independently.
        /// </summary>
        private string defaultLineColor;
        [System.Xml.Serialization.XmlElement("DefaultLineColor")]
        public string DefaultLineColor
        {
            get { return this.defaultLineColor; }
            set { this.defaultLineColor = value; }
        }

        private string curLineColor;
        [System.Xml.Serialization.XmlElement("CurLineColor")]
        public string CurLineColor
        {
            get { return this.curLineColor; }
            set { this.curLineColor = value; }
        }

        private string inLineColor;
        [System.Xml.Serialization.XmlIgnore]
        public string InLineColor
        {
            get { return this.inLineColor; }
            set { this.inLineColor = value; }
        }

        private int paramLineColorChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamLineColorChanged
        {
            get { return this.paramLineColorChanged; }
            set { this.paramLineColorChanged = value; }
        }

        private string subTypeINILineColorName;
        [System.Xml.Serialization.XmlElement("SubTypeINILineColorName")]
        public string SubTypeINILineColorName
        {
            get { return this.subTypeINILineColorName; }
            set { this.subTypeINILineColorName = value; }
        }

        /// <summary>
        /// Arrowhead is a string, so this class defines no set of valid arrowhead values. Any text
        /// is kept and saved.
        /// </summary>
        private string defaultLineArrowhead;
        [System.Xml.Serialization.XmlElement("DefaultLineArrowhead")]
        public string DefaultLineArrowhead
        {
            get { return this.defaultLineArrowhead; }
            set { this.defaultLineArrowhead = value; }
        }

        private string curLineArrowhead;
        [System.Xml.Serialization.XmlElement("CurLineArrowhead")]
        public string CurLineArrowhead
        {
            get { return this.curLineArrowhead; }
            set { this.curLineArrowhead = value; }
        }

        private string inLineArrowhead;
        [System.Xml.Serialization.XmlIgnore]
        public string InLineArrowhead
        {
            get { return this.inLineArrowhead; }
            set { this.inLineArrowhead = value; }
        }

        private int paramLineArrowheadChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamLineArrowheadChanged
        {
            get { return this.paramLineArrowheadChanged; }
            set { this.paramLineArrowheadChanged = value; }
        }

        private string subTypeINILineArrowheadName;
        [System.Xml.Serialization.XmlElement("SubTypeINILineArrowheadName")]
        public string SubTypeINILineArrowheadName
        {
            get { return this.subTypeINILineArrowheadName; }
            set { this.subTypeINILineArrowheadName = value; }
        }

        /// <summary>
        /// Line width repeats the border width layout, with its own LineMaxWidth and LineMinWidth.
        /// The two width sets share no members, so bounds set for one do not limit the other.
        /// </summary>
        private string defaultLineWidth;
        [System.Xml.Serialization.XmlElement("DefaultLineWidth")]
        public string DefaultLineWidth
        {
            get { return this.defaultLineWidth; }
            set { this.defaultLineWidth = value; }
        }        

        private string curLineWidth;
        [System.Xml.Serialization.XmlElement("CurLineWidth")]
        public string CurLineWidth
        {
            get { return this.curLineWidth; }
            set { this.curLineWidth = value; }
        }

        private string inLineWidth;
        [System.Xml.Serialization.XmlIgnore]
        public string InLineWidth
        {
            get { return this.inLineWidth; }
            set { this.inLineWidth = value; }
        }

        /// <summary>
        /// These line bounds are strings like the border bounds, with the same need to parse before
        /// comparing. With text such as 20 and 5, a text comparison would put 20 below 5.
        /// </summary>
        private string lineMaxWidth;
        [System.Xml.Serialization.XmlElement("LineMaxWidth")]
        public string LineMaxWidth
        {
            get { return this.lineMaxWidth; }
            set { this.lineMaxWidth = value; }
        }        

        private string lineMinWidth;
        [System.Xml.Serialization.XmlElement("LineMinWidth")]
        public string LineMinWidth
        {
            get { return this.lineMinWidth; }
            set { this.lineMinWidth = value; }
        }

        private int paramLineWidthChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamLineWidthChanged
        {
            get { return this.paramLineWidthChanged; }
            set { this.paramLineWidthChanged = value; }
        }

        private string subTypeINILineWidthName;
        [System.Xml.Serialization.XmlElement("SubTypeINILineWidthName")]
        public string SubTypeINILineWidthName
        {
            get { return this.subTypeINILineWidthName; }
            set { this.subTypeINILineWidthName = value; }
        }

        /// <summary>
        /// From here on the sets cover annotation abilities rather than drawing styles. Every value
        /// is still a string, not a bool, so each one can hold whatever text a caller chooses, and
        /// it reads back as null when its element is absent.
        /// </summary>
        private string defaultAnnotatFromInternet;
        [System.Xml.Serialization.XmlElement("DefaultAnnotatFromInternet")]
        public string DefaultAnnotatFromInternet
        {
            get { return this.defaultAnnotatFromInternet; }
            set { this.defaultAnnotatFromInternet = value; }
        }

        private string curAnnotatFromInternet;
        [System.Xml.Serialization.XmlElement("CurAnnotatFromInternet")]
        public string CurAnnotatFromInternet
        {
            get { return this.curAnnotatFromInternet; }
            set { this.curAnnotatFromInternet = value; }
        }

        private string inAnnotatFromInternet;
        [System.Xml.Serialization.XmlIgnore]
        public string InAnnotatFromInternet
        {
            get { return this.inAnnotatFromInternet; }
            set { this.inAnnotatFromInternet = value; }
        }

        private int paramAnnotatFromInternetChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamAnnotatFromInternetChanged
        {
            get { return this.paramAnnotatFromInternetChanged; }
            set { this.paramAnnotatFromInternetChanged = value; }
        }

        private string subTypeINIAnnotatFromInternetName;
        [System.Xml.Serialization.XmlElement("SubTypeINIAnnotatFromInternetName")]
        public string SubTypeINIAnnotatFromInternetName
        {
            get { return this.subTypeINIAnnotatFromInternetName; }
            set { this.subTypeINIAnnotatFromInternetName = value; }
        }

        /// <summary>
        /// The local-annotation set has the same Default, Cur, In, marker and SubTypeINI members as
        /// the others. Each member is matched by its own element name.
        /// </summary>
        private string defaultAnnotateFromLocal;
        [System.Xml.Serialization.XmlElement("DefaultAnnotateFromLocal")]
        public string DefaultAnnotateFromLocal
        {
            get { return this.defaultAnnotateFromLocal; }
            set { this.defaultAnnotateFromLocal = value; }
        }

        private string curAnnotateFromLocal;
        [System.Xml.Serialization.XmlElement("CurAnnotateFromLocal")]
        public string CurAnnotateFromLocal
        {
            get { return this.curAnnotateFromLocal; }
            set { this.curAnnotateFromLocal = value; }
        }

        private string inAnnotateFromLocal;
        [System.Xml.Serialization.XmlElement("InAnnotateFromLocal")]
        public string InAnnotateFromLocal
        {
            get { return this.inAnnotateFromLocal; }
            set { this.inAnnotateFromLocal = value; }
        }

        private int paramAnnotateFromLocalChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamAnnotateFromLocalChanged
        {
            get { return this.paramAnnotateFromLocalChanged; }
            set { this.paramAnnotateFromLocalChanged = value; }
        }

        private string subTypeINIAnnotateFromLocalName;
        [System.Xml.Serialization.XmlElement("SubTypeINIAnnotateFromLocalName")]
        public string SubTypeINIAnnotateFromLocalName
        {
            get { return this.subTypeINIAnnotateFromLocalName; }
            set { this.subTypeINIAnnotateFromLocalName = value; }
        }

        /// <summary>
        /// The embedded-import set follows the common layout. Its Default and Cur values are saved,
        /// and its marker starts at 0 after every load.
        /// </summary>
        private string defaultAnnotateImportEmbedded;
        [System.Xml.Serialization.XmlElement("DefaultAnnotateImportEmbedded")]
        public string DefaultAnnotateImportEmbedded
        {
            get { return this.defaultAnnotateImportEmbedded; }
            set { this.defaultAnnotateImportEmbedded = value; }
        }

        private string curAnnotateImportEmbedded;
        [System.Xml.Serialization.XmlElement("CurAnnotateImportEmbedded")]
        public string CurAnnotateImportEmbedded
        {
            get { return this.curAnnotateImportEmbedded; }
            set { this.curAnnotateImportEmbedded = value; }
        }

        private string inAnnotateImportEmbedded;
        [System.Xml.Serialization.XmlIgnore]
        public string InAnnotateImportEmbedded
        {
            get { return this.inAnnotateImportEmbedded; }
            set { this.inAnnotateImportEmbedded = value; }
        }

        private int paramAnnotateImportEmbeddedChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamAnnotateImportEmbeddedChanged
        {
            get { return this.paramAnnotateImportEmbeddedChanged; }
            set { this.paramAnnotateImportEmbeddedChanged = value; }
        }

        private string subTypeINIAnnotateImportEmbeddedName;
        [System.Xml.Serialization.XmlElement("SubTypeINIAnnotateImportEmbeddedName")]
        public string SubTypeINIAnnotateImportEmbeddedName
        {
            get { return this.subTypeINIAnnotateImportEmbeddedName; }
            set { this.subTypeINIAnnotateImportEmbeddedName = value; }
        }

        /// <summary>
        /// Edit and show are separate sets. A value stored for one says nothing about the other at
        /// this level, and any link between them is left to callers.
        /// </summary>
        private string defaultEditAnnotations;
        [System.Xml.Serialization.XmlElement("DefaultEditAnnotations")]
        public string DefaultEditAnnotations
        {
            get { return this.defaultEditAnnotations; }
            set { this.defaultEditAnnotations = value; }
        }

        private string curEditAnnotations;
        [System.Xml.Serialization.XmlElement("CurEditAnnotations")]
        public string CurEditAnnotations
        {
            get { return this.curEditAnnotations; }
            set { this.curEditAnnotations = value; }
        }

        private string inEditAnnotations;
        [System.Xml.Serialization.XmlIgnore]
        public string InEditAnnotations
        {
            get { return this.inEditAnnotations; }
            set { this.inEditAnnotations = value; }
        }

        private int paramEditAnnotationsChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamEditAnnotationsChanged
        {
            get { return this.paramEditAnnotationsChanged; }
            set { this.paramEditAnnotationsChanged = value; }
        }

        private string subTypeINIEditAnnotationsName;
        [System.Xml.Serialization.XmlElement("SubTypeINIEditAnnotationsName")]
        public string SubTypeINIEditAnnotationsName
        {
            get { return this.subTypeINIEditAnnotationsName; }
            set { this.subTypeINIEditAnnotationsName = value; }
        }

        private string defaultShowAnnotations;
        [System.Xml.Serialization.XmlElement("DefaultShowAnnotations")]
        public string DefaultShowAnnotations
        {
            get { return this.defaultShowAnnotations; }
            set { this.defaultShowAnnotations = value; }
        }

        private string curShowAnnotations;
        [System.Xml.Serialization.XmlElement("CurShowAnnotations")]
        public string CurShowAnnotations
        {
            get { return this.curShowAnnotations; }
            set { this.curShowAnnotations = value; }
        }

        private string inShowAnnotations;
        [System.Xml.Serialization.XmlIgnore]
        public string InShowAnnotations
        {
            get { return this.inShowAnnotations; }
            set { this.inShowAnnotations = value; }
        }

        private int paramShowAnnotationsChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamShowAnnotationsChanged
        {
            get { return this.paramShowAnnotationsChanged; }
            set { this.paramShowAnnotationsChanged = value; }
        }

        private string subTypeINIShowAnnotationsName;
        [System.Xml.Serialization.XmlElement("SubTypeINIShowAnnotationsName")]
        public string SubTypeINIShowAnnotationsName
        {
            get { return this.subTypeINIShowAnnotationsName; }
            set { this.subTypeINIShowAnnotationsName = value; }
        }

        private string defaultCopyAnnotationsToClipboard;
        [System.Xml.Serialization.XmlElement("DefaultCopyAnnotationsToClipboard")]
        public string DefaultCopyAnnotationsToClipboard
        {
            get { return this.defaultCopyAnnotationsToClipboard; }
            set { this.defaultCopyAnnotationsToClipboard = value; }
        }

        /// <summary>
        /// In this set, and in the created-tool set below, In is declared before Cur. Since In is
        /// XmlIgnore, this order has no effect on the XML that is written or read.
        /// </summary>
        private string inCopyAnnotationsToClipboard;
        [System.Xml.Serialization.XmlIgnore]
        public string InCopyAnnotationsToClipboard
        {
            get { return this.inCopyAnnotationsToClipboard; }
            set { this.inCopyAnnotationsToClipboard = value; }
        }

        private string curCopyAnnotationsToClipboard;
        [System.Xml.Serialization.XmlElement("CurCopyAnnotationsToClipboard")]
        public string CurCopyAnnotationsToClipboard
        {
            get { return this.curCopyAnnotationsToClipboard; }
            set { this.curCopyAnnotationsToClipboard = value; }
        }

        private int paramCopyAnnotationsToClipboardChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamCopyAnnotationsToClipboardChanged
        {
            get { return this.paramCopyAnnotationsToClipboardChanged; }
            set { this.paramCopyAnnotationsToClipboardChanged = value; }
        }

        private string subTypeINICopyAnnotationsToClipboardName;
        [System.Xml.Serialization.XmlElement("SubTypeINICopyAnnotationsToClipboardName")]
        public string SubTypeINICopyAnnotationsToClipboardName
        {
            get { return this.subTypeINICopyAnnotationsToClipboardName; }
            set { this.subTypeINICopyAnnotationsToClipboardName = value; }
        }

        /// <summary>
        /// In the created-tool set the Default, Cur and SubTypeINI members are persisted, and In
        /// and the marker are not, as in the sets above.
        /// </summary>
        private string defaultAnnotationCreatedTool;
        [System.Xml.Serialization.XmlElement("DefaultAnnotationCreatedTool")]
        public string DefaultAnnotationCreatedTool
        {
            get { return this.defaultAnnotationCreatedTool; }
            set { this.defaultAnnotationCreatedTool = value; }
        }

        private string inAnnotationCreatedTool;
        [System.Xml.Serialization.XmlIgnore]
        public string InAnnotationCreatedTool
        {
            get { return this.inAnnotationCreatedTool; }
            set { this.inAnnotationCreatedTool = value; }
        }

        private string curAnnotationCreatedTool;
        [System.Xml.Serialization.XmlElement("CurAnnotationCreatedTool")]
        public string CurAnnotationCreatedTool
        {
            get { return this.curAnnotationCreatedTool; }
            set { this.curAnnotationCreatedTool = value; }
        }

        private int paramAnnotationCreatedToolChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamAnnotationCreatedToolChanged
        {
            get { return this.paramAnnotationCreatedToolChanged; }
            set { this.paramAnnotationCreatedToolChanged = value; }
        }

        private string subTypeINIAnnotationCreatedToolName;
        [System.Xml.Serialization.XmlElement("SubTypeINIAnnotationCreatedToolName")]
        public string SubTypeINIAnnotationCreatedToolName
        {
            get { return this.subTypeINIAnnotationCreatedToolName; }
            set { this.subTypeINIAnnotationCreatedToolName = value; }
        }

        /// <summary>
        /// The server setting is one opaque string. The class defines no separator, so if the
        /// string holds several entries, splitting and joining them is left to callers.
        /// </summary>
        private string defaultAnnotationServers;
        [System.Xml.Serialization.XmlElement("DefaultAnnotationServers")]
        public string DefaultAnnotationServers
        {
            get { return this.defaultAnnotationServers; }
            set { this.defaultAnnotationServers = value; }
        }

        private string curAnnotationServers;
        [System.Xml.Serialization.XmlElement("CurAnnotationServers")]
        public string CurAnnotationServers
        {
            get { return this.curAnnotationServers; }
            set { this.curAnnotationServers = value; }
        }

        private string inAnnotationServers;
        [System.Xml.Serialization.XmlIgnore]
        public string InAnnotationServers
        {
            get { return this.inAnnotationServers; }
            set { this.inAnnotationServers = value; }
        }

        private int paramAnnotationServersChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamAnnotationServersChanged
        {
            get { return this.paramAnnotationServersChanged; }
            set { this.paramAnnotationServersChanged = value; }
        }

        /// <summary>
        /// The servers set ends the class. Its SubTypeINI name is persisted like every other
        /// SubTypeINI name, so a file written from this class has one such element for each set.
        /// </summary>
        private string subTypeINIAnnotationServersName;
        [System.Xml.Serialization.XmlElement("SubTypeINIAnnotationServersName")]
        public string SubTypeINIAnnotationServersName
        {
            get { return this.subTypeINIAnnotationServersName; }
            set { this.subTypeINIAnnotationServersName = value; }
        }
        #endregion
    }
}
