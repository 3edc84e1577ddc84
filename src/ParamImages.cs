/*
 * Holds one image type's viewer settings as a property bag with no logic, which XmlSerializer
 * fills from XML and writes back. Every setting repeats the same six members, and the XmlElement
 * and XmlIgnore attributes decide which of them survive a round trip. After each deserialization,
 * the In copies and Changed members are always null, 0 or false, whatever the file holds. Any
 * copying, comparing or resetting between these members happens in the callers that hold these
 * objects, since the class declares only fields and pass-through properties.
 */
namespace PrizmViewerConfig
{
    /// <summary>
    /// Holds one image type's settings, laid out like ParamAnnotate: the current value, its
    /// default (…Deflt), its registry data type (Reg…) and INI key name (…INIKeyName) are read
    /// from the XML; the value on entry to the dialog (In…) and the change flag (…Changed) are not.
    /// </summary>
    public class ParamImages
    {
        #region Fields
        /// <summary>
        /// Read as xs:int text, so a missing element leaves 0, while text such as 12a makes the
        /// whole Deserialize call throw InvalidOperationException.
        /// </summary>
        private int paramImageTypeID;
        /// <summary>
        /// No Order is set on any XmlElement here, so XmlSerializer accepts these elements in any
        /// sequence when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ParamImageTypeID")]
        public int ParamImageTypeID
        {
            get { return this.paramImageTypeID; }
            set { this.paramImageTypeID = value; }
        }
        /// <summary>
        /// Null when the element is absent and an empty string when it is present but empty, so
        /// callers that display or compare it must allow for both.
        /// </summary>
        private string paramImageTypeName;
        [System.Xml.Serialization.XmlElement("ParamImageTypeName")]
        public string ParamImageTypeName
        {
            get { return this.paramImageTypeName; }
            set { this.paramImageTypeName = value; }
        }
        /// <summary>
        /// The element text must be one of the names XmlSerializer maps for UIViewImagePanelType,
        /// not a number; an unknown name fails deserialization, and serializing a value that
        /// matches no member throws as well.
        /// </summary>
        private UIViewImagePanelType uIPanelImageType;
        [System.Xml.Serialization.XmlElement("UIPanelImageType")]
        public UIViewImagePanelType UIPanelImageType
        {
            get { return this.uIPanelImageType; }
            set { this.uIPanelImageType = value; }
        }

        /// <summary>
        /// Integer setting: &lt;Brightness&gt;-20&lt;/Brightness&gt; reads as -20, but an empty
        /// &lt;Brightness/&gt; or a value beyond Int32 range, such as 3000000000, makes the whole
        /// Deserialize call fail, not only this property.
        /// </summary>
        private int brightness;
        [System.Xml.Serialization.XmlElement("Brightness")]
        public int Brightness
        {
            get { return this.brightness; }
            set { this.brightness = value; }
        }
        /// <summary>
        /// Read from its own element, independent of Brightness; when absent it is 0, which cannot
        /// be told apart from an explicit 0.
        /// </summary>
        private int brightnessDeflt;
        [System.Xml.Serialization.XmlElement("BrightnessDeflt")]
        public int BrightnessDeflt
        {
            get { return this.brightnessDeflt; }
            set { this.brightnessDeflt = value; }
        }
        /// <summary>
        /// XmlIgnore keeps it out of both reading and writing, so it is 0 on every freshly
        /// deserialized object until a caller assigns it; being a value type, it keeps its own
        /// copy, and later edits to Brightness leave it unchanged.
        /// </summary>
        private int inBrightness;
        [System.Xml.Serialization.XmlIgnore]
        public int InBrightness
        {
            get { return this.inBrightness; }
            set { this.inBrightness = value; }
        }
        /// <summary>
        /// Held as text even though Brightness is an int; nothing in this class checks that the two
        /// agree.
        /// </summary>
        private string regBrightness;
        [System.Xml.Serialization.XmlElement("RegBrightness")]
        public string RegBrightness
        {
            get { return this.regBrightness; }
            set { this.regBrightness = value; }
        }
        /// <summary>
        /// Excluded from XML like InBrightness, so every loaded instance starts at 0; this class
        /// has no methods, so every change to it comes from its callers.
        /// </summary>
        private int paramImgBrightnessChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgBrightnessChanged
        {
            get { return this.paramImgBrightnessChanged; }
            set { this.paramImgBrightnessChanged = value; }
        }
        /// <summary>
        /// The XmlElement attribute fixes the element name, so renaming this property in C# does
        /// not change the element name the XML must use.
        /// </summary>
        private string paramBrightnessINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamBrightnessINIKeyName")]
        public string ParamBrightnessINIKeyName
        {
            get { return this.paramBrightnessINIKeyName; }
            set { this.paramBrightnessINIKeyName = value; }
        }

        /// <summary>
        /// Follows the same xs:int rules as Brightness; a missing element gives 0, and malformed
        /// text fails the whole load.
        /// </summary>
        private int contrast;
        [System.Xml.Serialization.XmlElement("Contrast")]
        public int Contrast
        {
            get { return this.contrast; }
            set { this.contrast = value; }
        }
        private int contrastDeflt;
        [System.Xml.Serialization.XmlElement("ContrastDeflt")]
        public int ContrastDeflt
        {
            get { return this.contrastDeflt; }
            set { this.contrastDeflt = value; }
        }
        /// <summary>
        /// Like InBrightness, it is 0 after loading and is written to no XML, even when Contrast
        /// holds a value.
        /// </summary>
        private int inContrast;
        [System.Xml.Serialization.XmlIgnore]
        public int InContrast
        {
            get { return this.inContrast; }
            set { this.inContrast = value; }
        }
        private string regContrast;
        [System.Xml.Serialization.XmlElement("RegContrast")]
        public string RegContrast
        {
            get { return this.regContrast; }
            set { this.regContrast = value; }
        }
        /// <summary>
        /// Being an int rather than a bool, it holds whatever value a caller stores; no member here
        /// clears it, so only a new instance starts it again at 0.
        /// </summary>
        private int paramImgContrastChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgContrastChanged
        {
            get { return this.paramImgContrastChanged; }
            set { this.paramImgContrastChanged = value; }
        }
        /// <summary>
        /// The element is spelled ParamcContrastINIKeyName, with a c after Param; XML names are
        /// case- and letter-sensitive, and XmlSerializer skips elements it does not recognize, so a
        /// file that spells it any other way leaves this property null.
        /// </summary>
        private string paramcContrastINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamcContrastINIKeyName")]
        public string ParamcContrastINIKeyName
        {
            get { return this.paramcContrastINIKeyName; }
            set { this.paramcContrastINIKeyName = value; }
        }

        /// <summary>
        /// Rotation is held as free text rather than a number, so the XML may carry any string here
        /// and loading never rejects it; interpreting it is left to callers.
        /// </summary>
        private string imageRotation;
        [System.Xml.Serialization.XmlElement("ImageRotation")]
        public string ImageRotation
        {
            get { return this.imageRotation; }
            set { this.imageRotation = value; }
        }
        /// <summary>
        /// Read from its own element, separate from ImageRotation, so a file may leave out either
        /// one; nothing fills the value from the default when the value is missing.
        /// </summary>
        private string imageRotationDeflt;
        [System.Xml.Serialization.XmlElement("ImageRotationDeflt")]
        public string ImageRotationDeflt
        {
            get { return this.imageRotationDeflt; }
            set { this.imageRotationDeflt = value; }
        }
        /// <summary>
        /// Strings are immutable, so a reference copied here is not affected when ImageRotation is
        /// later set to a new string.
        /// </summary>
        private string inImageRotation;
        [System.Xml.Serialization.XmlIgnore]
        public string InImageRotation
        {
            get { return this.inImageRotation; }
            set { this.inImageRotation = value; }
        }
        private string regImageRotation;
        [System.Xml.Serialization.XmlElement("RegImageRotation")]
        public string RegImageRotation
        {
            get { return this.regImageRotation; }
            set { this.regImageRotation = value; }
        }
        /// <summary>
        /// Starts at 0 on each loaded instance, like every other Changed member, and setting one
        /// Changed member has no effect on the others.
        /// </summary>
        private int paramImgImageRotationChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgImageRotationChanged
        {
            get { return this.paramImgImageRotationChanged; }
            set { this.paramImgImageRotationChanged = value; }
        }
        private string paramImageRotationINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamImageRotationINIKeyName")]
        public string ParamImageRotationINIKeyName
        {
            get { return this.paramImageRotationINIKeyName; }
            set { this.paramImageRotationINIKeyName = value; }
        }

        /// <summary>
        /// &lt;ImageSmooth/&gt; yields an empty string, while omitting the element leaves null;
        /// when writing, a null value is left out rather than written as an empty element, so the
        /// difference between null and empty survives a round trip.
        /// </summary>
        private string imageSmooth;
        [System.Xml.Serialization.XmlElement("ImageSmooth")]
        public string ImageSmooth
        {
            get { return this.imageSmooth; }
            set { this.imageSmooth = value; }
        }
        private string imageSmoothDeflt;
        [System.Xml.Serialization.XmlElement("ImageSmoothDeflt")]
        public string ImageSmoothDeflt
        {
            get { return this.imageSmoothDeflt; }
            set { this.imageSmoothDeflt = value; }
        }
        /// <summary>
        /// Null after loading, since it is ignored by XmlSerializer, even when ImageSmooth has
        /// text.
        /// </summary>
        private string inImageSmooth;
        [System.Xml.Serialization.XmlIgnore]
        public string InImageSmooth
        {
            get { return this.inImageSmooth; }
            set { this.inImageSmooth = value; }
        }
        private string regImageSmooth;
        [System.Xml.Serialization.XmlElement("RegImageSmooth")]
        public string RegImageSmooth
        {
            get { return this.regImageSmooth; }
            set { this.regImageSmooth = value; }
        }
        /// <summary>
        /// Never written to XML, so a caller's record of a change is lost if the object is
        /// serialized and read back.
        /// </summary>
        private int paramImgImageSmoothChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgImageSmoothChanged
        {
            get { return this.paramImgImageSmoothChanged; }
            set { this.paramImgImageSmoothChanged = value; }
        }
        private string paramImageSmoothINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamImageSmoothINIKeyName")]
        public string ParamImageSmoothINIKeyName
        {
            get { return this.paramImageSmoothINIKeyName; }
            set { this.paramImageSmoothINIKeyName = value; }
        }

        /// <summary>
        /// Read as xs:boolean, which accepts only true, false, 1 and 0:
        /// &lt;InvertColors&gt;1&lt;/InvertColors&gt; gives true, but True or yes makes
        /// deserialization throw. It is always written back as true or false.
        /// </summary>
        private bool invertColors;
        [System.Xml.Serialization.XmlElement("InvertColors")]
        public bool InvertColors
        {
            get { return this.invertColors; }
            set { this.invertColors = value; }
        }
        /// <summary>
        /// An absent element means false, the same as an explicit false.
        /// </summary>
        private bool invertColorsDeflt;
        [System.Xml.Serialization.XmlElement("InvertColorsDeflt")]
        public bool InvertColorsDeflt
        {
            get { return this.invertColorsDeflt; }
            set { this.invertColorsDeflt = value; }
        }
        /// <summary>
        /// Outside XML, so it reads false after loading whatever InvertColors holds, until a caller
        /// copies it.
        /// </summary>
        private bool inInvertColors;
        [System.Xml.Serialization.XmlIgnore]
        public bool InInvertColors
        {
            get { return this.inInvertColors; }
            set { this.inInvertColors = value; }
        }
        /// <summary>
        /// A string, unlike the bool InvertColors it accompanies, so its text is taken as is,
        /// without xs:boolean checking.
        /// </summary>
        private string regInvertColors;
        [System.Xml.Serialization.XmlElement("RegInvertColors")]
        public string RegInvertColors
        {
            get { return this.regInvertColors; }
            set { this.regInvertColors = value; }
        }
        private int paramImgInvertColorsChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgInvertColorsChanged
        {
            get { return this.paramImgInvertColorsChanged; }
            set { this.paramImgInvertColorsChanged = value; }
        }
        private string paramInvertColorsINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamInvertColorsINIKeyName")]
        public string ParamInvertColorsINIKeyName
        {
            get { return this.paramInvertColorsINIKeyName; }
            set { this.paramInvertColorsINIKeyName = value; }
        }

        /// <summary>
        /// Held as a string, unlike the bool toggles around it, so any text is accepted on load,
        /// including words that xs:boolean would reject.
        /// </summary>
        private string jPGSmoothingSupport;
        [System.Xml.Serialization.XmlElement("JPGSmoothingSupport")]
        public string JPGSmoothingSupport
        {
            get { return this.jPGSmoothingSupport; }
            set { this.jPGSmoothingSupport = value; }
        }
        /// <summary>
        /// When absent it is null; it is never taken from JPGSmoothingSupport.
        /// </summary>
        private string jPGSmoothingSupportDeflt;
        [System.Xml.Serialization.XmlElement("JPGSmoothingSupportDeflt")]
        public string JPGSmoothingSupportDeflt
        {
            get { return this.jPGSmoothingSupportDeflt; }
            set { this.jPGSmoothingSupportDeflt = value; }
        }
        private string inJPGSmoothingSupport;
        [System.Xml.Serialization.XmlIgnore]
        public string InJPGSmoothingSupport
        {
            get { return this.inJPGSmoothingSupport; }
            set { this.inJPGSmoothingSupport = value; }
        }
        private string regJPGSmoothingSupport;
        [System.Xml.Serialization.XmlElement("RegJPGSmoothingSupport")]
        public string RegJPGSmoothingSupport
        {
            get { return this.regJPGSmoothingSupport; }
            set { this.regJPGSmoothingSupport = value; }
        }
        /// <summary>
        /// Like the other Changed members, it is 0 after loading and is never part of the XML
        /// written out.
        /// </summary>
        private int paramImgJPGSmoothingSupportChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgJPGSmoothingSupportChanged
        {
            get { return this.paramImgJPGSmoothingSupportChanged; }
            set { this.paramImgJPGSmoothingSupportChanged = value; }
        }
        private string paramJPGSmoothingSupportINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamJPGSmoothingSupportINIKeyName")]
        public string ParamJPGSmoothingSupportINIKeyName
        {
            get { return this.paramJPGSmoothingSupportINIKeyName; }
            set { this.paramJPGSmoothingSupportINIKeyName = value; }
        }

        /// <summary>
        /// Follows the same xs:boolean rules as InvertColors: only true, false, 1 or 0 load, and
        /// anything else fails the whole Deserialize call.
        /// </summary>
        private bool linePreserve;
        [System.Xml.Serialization.XmlElement("LinePreserve")]
        public bool LinePreserve
        {
            get { return this.linePreserve; }
            set { this.linePreserve = value; }
        }
        private bool linePreserveDeflt;
        [System.Xml.Serialization.XmlElement("LinePreserveDeflt")]
        public bool LinePreserveDeflt
        {
            get { return this.linePreserveDeflt; }
            set { this.linePreserveDeflt = value; }
        }
        /// <summary>
        /// Being a bool value type, it keeps its own copy, so toggling LinePreserve afterwards
        /// leaves it as it was.
        /// </summary>
        private bool inLinePreserve;
        [System.Xml.Serialization.XmlIgnore]
        public bool InLinePreserve
        {
            get { return this.inLinePreserve; }
            set { this.inLinePreserve = value; }
        }
        private string regLinePreserve;
        [System.Xml.Serialization.XmlElement("RegLinePreserve")]
        public string RegLinePreserve
        {
            get { return this.regLinePreserve; }
            set { this.regLinePreserve = value; }
        }
        private int paramImgLinePreserveChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgLinePreserveChanged
        {
            get { return this.paramImgLinePreserveChanged; }
            set { this.paramImgLinePreserveChanged = value; }
        }
        private string paramLinePreserveINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamLinePreserveINIKeyName")]
        public string ParamLinePreserveINIKeyName
        {
            get { return this.paramLinePreserveINIKeyName; }
            set { this.paramLinePreserveINIKeyName = value; }
        }

        /// <summary>
        /// The coordinate is held as a string, so no numeric format or range is enforced while
        /// reading: 12.5 or abc both load without error, and any parsing error shows up only where
        /// callers convert it.
        /// </summary>
        private string locationX;
        [System.Xml.Serialization.XmlElement("LocationX")]
        public string LocationX
        {
            get { return this.locationX; }
            set { this.locationX = value; }
        }
        private string locationXDeflt;
        [System.Xml.Serialization.XmlElement("LocationXDeflt")]
        public string LocationXDeflt
        {
            get { return this.locationXDeflt; }
            set { this.locationXDeflt = value; }
        }
        private string inLocationX;
        [System.Xml.Serialization.XmlIgnore]
        public string InLocationX
        {
            get { return this.inLocationX; }
            set { this.inLocationX = value; }
        }
        private string regLocationX;
        [System.Xml.Serialization.XmlElement("RegLocationX")]
        public string RegLocationX
        {
            get { return this.regLocationX; }
            set { this.regLocationX = value; }
        }
        /// <summary>
        /// Kept only in memory; after a load it is 0 whether or not LocationX differs from its
        /// default.
        /// </summary>
        private int paramImgLocationXChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgLocationXChanged
        {
            get { return this.paramImgLocationXChanged; }
            set { this.paramImgLocationXChanged = value; }
        }
        private string paramLocationXINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamLocationXINIKeyName")]
        public string ParamLocationXINIKeyName
        {
            get { return this.paramLocationXINIKeyName; }
            set { this.paramLocationXINIKeyName = value; }
        }

        /// <summary>
        /// Handled exactly like LocationX; the two are separate elements, and either may be absent
        /// on its own, leaving that coordinate null.
        /// </summary>
        private string locationY;
        [System.Xml.Serialization.XmlElement("LocationY")]
        public string LocationY
        {
            get { return this.locationY; }
            set { this.locationY = value; }
        }
        private string locationYDeflt;
        [System.Xml.Serialization.XmlElement("LocationYDeflt")]
        public string LocationYDeflt
        {
            get { return this.locationYDeflt; }
            set { this.locationYDeflt = value; }
        }
        private string inLocationY;
        [System.Xml.Serialization.XmlIgnore]
        public string InLocationY
        {
            get { return this.inLocationY; }
            set { this.inLocationY = value; }
        }
        private string regLocationY;
        [System.Xml.Serialization.XmlElement("RegLocationY")]
        public string RegLocationY
        {
            get { return this.regLocationY; }
            set { this.regLocationY = value; }
        }
        private int paramImgLocationYChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgLocationYChanged
        {
            get { return this.paramImgLocationYChanged; }
            set { this.paramImgLocationYChanged = value; }
        }
        private string paramLocationYINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamLocationYINIKeyName")]
        public string ParamLocationYINIKeyName
        {
            get { return this.paramLocationYINIKeyName; }
            set { this.paramLocationYINIKeyName = value; }
        }

        /// <summary>
        /// Independent of MirrorVert; nothing here links them, so both may be true at once, and
        /// each follows the xs:boolean rules for bools.
        /// </summary>
        private bool mirrorHorz;
        [System.Xml.Serialization.XmlElement("MirrorHorz")]
        public bool MirrorHorz
        {
            get { return this.mirrorHorz; }
            set { this.mirrorHorz = value; }
        }
        private bool mirrorHorzDeflt;
        [System.Xml.Serialization.XmlElement("MirrorHorzDeflt")]
        public bool MirrorHorzDeflt
        {
            get { return this.mirrorHorzDeflt; }
            set { this.mirrorHorzDeflt = value; }
        }
        /// <summary>
        /// False after every load, so it matches MirrorHorz only once a caller copies the value
        /// across.
        /// </summary>
        private bool inMirrorHorz;
        [System.Xml.Serialization.XmlIgnore]
        public bool InMirrorHorz
        {
            get { return this.inMirrorHorz; }
            set { this.inMirrorHorz = value; }
        }
        private string regMirrorHorz;
        [System.Xml.Serialization.XmlElement("RegMirrorHorz")]
        public string RegMirrorHorz
        {
            get { return this.regMirrorHorz; }
            set { this.regMirrorHorz = value; }
        }
        private int paramImgMirrorHorzChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgMirrorHorzChanged
        {
            get { return this.paramImgMirrorHorzChanged; }
            set { this.paramImgMirrorHorzChanged = value; }
        }
        private string paramMirrorHorzINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamMirrorHorzINIKeyName")]
        public string ParamMirrorHorzINIKeyName
        {
            get { return this.paramMirrorHorzINIKeyName; }
            set { this.paramMirrorHorzINIKeyName = value; }
        }

        /// <summary>
        /// Same bool handling as MirrorHorz; an absent element leaves false.
        /// </summary>
        private bool mirrorVert;
        [System.Xml.Serialization.XmlElement("MirrorVert")]
        public bool MirrorVert
        {
            get { return this.mirrorVert; }
            set { this.mirrorVert = value; }
        }
        private bool mirrorVertDeflt;
        [System.Xml.Serialization.XmlElement("MirrorVertDeflt")]
        public bool MirrorVertDeflt
        {
            get { return this.mirrorVertDeflt; }
            set { this.mirrorVertDeflt = value; }
        }
        private bool inMirrorVert;
        [System.Xml.Serialization.XmlIgnore]
        public bool InMirrorVert
        {
            get { return this.inMirrorVert; }
            set { this.inMirrorVert = value; }
        }
        private string regMirrorVert;
        [System.Xml.Serialization.XmlElement("RegMirrorVert")]
        public string RegMirrorVert
        {
            get { return this.regMirrorVert; }
            set { this.regMirrorVert = value; }
        }
        private int paramImgMirrorVertChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgMirrorVertChanged
        {
            get { return this.paramImgMirrorVertChanged; }
            set { this.paramImgMirrorVertChanged = value; }
        }
        private string paramMirrorVertINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamMirrorVertINIKeyName")]
        public string ParamMirrorVertINIKeyName
        {
            get { return this.paramMirrorVertINIKeyName; }
            set { this.paramMirrorVertINIKeyName = value; }
        }

        /// <summary>
        /// Like the other string settings, a null value is left out when written, and an empty
        /// element reads back as an empty string.
        /// </summary>
        private string pDFPassWord;
        [System.Xml.Serialization.XmlElement("PDFPassWord")]
        public string PDFPassWord
        {
            get { return this.pDFPassWord; }
            set { this.pDFPassWord = value; }
        }
        private string pDFPassWordDeflt;
        [System.Xml.Serialization.XmlElement("PDFPassWordDeflt")]
        public string PDFPassWordDeflt
        {
            get { return this.pDFPassWordDeflt; }
            set { this.pDFPassWordDeflt = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this copy out of any XML that is written, and it is null after every
        /// load.
        /// </summary>
        private string inPDFPassWord;
        [System.Xml.Serialization.XmlIgnore]
        public string InPDFPassWord
        {
            get { return this.inPDFPassWord; }
            set { this.inPDFPassWord = value; }
        }
        private string regPDFPassWord;
        [System.Xml.Serialization.XmlElement("RegPDFPassWord")]
        public string RegPDFPassWord
        {
            get { return this.regPDFPassWord; }
            set { this.regPDFPassWord = value; }
        }
        private int paramImgPDFPassWordChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgPDFPassWordChanged
        {
            get { return this.paramImgPDFPassWordChanged; }
            set { this.paramImgPDFPassWordChanged = value; }
        }
        private string paramPDFPassWordINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamPDFPassWordINIKeyName")]
        public string ParamPDFPassWordINIKeyName
        {
            get { return this.paramPDFPassWordINIKeyName; }
            set { this.paramPDFPassWordINIKeyName = value; }
        }

        /// <summary>
        /// RectHeight, RectWidth, RectX and RectY are four separate string settings; nothing here
        /// checks that they are numeric or consistent with each other.
        /// </summary>
        private string rectHeight;
        [System.Xml.Serialization.XmlElement("RectHeight")]
        public string RectHeight
        {
            get { return this.rectHeight; }
            set { this.rectHeight = value; }
        }
        private string rectHeightDeflt;
        [System.Xml.Serialization.XmlElement("RectHeightDeflt")]
        public string RectHeightDeflt
        {
            get { return this.rectHeightDeflt; }
            set { this.rectHeightDeflt = value; }
        }
        private string inRectHeight;
        [System.Xml.Serialization.XmlIgnore]
        public string InRectHeight
        {
            get { return this.inRectHeight; }
            set { this.inRectHeight = value; }
        }
        /// <summary>
        /// Unlike the X and Y entries, which use RegImgRectX and RegImgRectY, this element is named
        /// RegRectHeight, without Img.
        /// </summary>
        private string regRectHeight;
        [System.Xml.Serialization.XmlElement("RegRectHeight")]
        public string RegRectHeight
        {
            get { return this.regRectHeight; }
            set { this.regRectHeight = value; }
        }
        private int paramImgRectHeightChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgRectHeightChanged
        {
            get { return this.paramImgRectHeightChanged; }
            set { this.paramImgRectHeightChanged = value; }
        }
        private string paramRectHeightINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamRectHeightINIKeyName")]
        public string ParamRectHeightINIKeyName
        {
            get { return this.paramRectHeightINIKeyName; }
            set { this.paramRectHeightINIKeyName = value; }
        }

        private string rectWidth;
        [System.Xml.Serialization.XmlElement("RectWidth")]
        public string RectWidth
        {
            get { return this.rectWidth; }
            set { this.rectWidth = value; }
        }
        private string rectWidthDeflt;
        [System.Xml.Serialization.XmlElement("RectWidthDeflt")]
        public string RectWidthDeflt
        {
            get { return this.rectWidthDeflt; }
            set { this.rectWidthDeflt = value; }
        }
        private string inRectWidth;
        [System.Xml.Serialization.XmlIgnore]
        public string InRectWidth
        {
            get { return this.inRectWidth; }
            set { this.inRectWidth = value; }
        }
        private string regRectWidth;
        [System.Xml.Serialization.XmlElement("RegRectWidth")]
        public string RegRectWidth
        {
            get { return this.regRectWidth; }
            set { this.regRectWidth = value; }
        }
        private int paramImgRectWidthChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgRectWidthChanged
        {
            get { return this.paramImgRectWidthChanged; }
            set { this.paramImgRectWidthChanged = value; }
        }
        private string paramRectWidthINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamRectWidthINIKeyName")]
        public string ParamRectWidthINIKeyName
        {
            get { return this.paramRectWidthINIKeyName; }
            set { this.paramRectWidthINIKeyName = value; }
        }

        private string rectX;
        [System.Xml.Serialization.XmlElement("RectX")]
        public string RectX
        {
            get { return this.rectX; }
            set { this.rectX = value; }
        }
        private string rectXDeflt;
        [System.Xml.Serialization.XmlElement("RectXDeflt")]
        public string RectXDeflt
        {
            get { return this.rectXDeflt; }
            set { this.rectXDeflt = value; }
        }
        private string inRectX;
        [System.Xml.Serialization.XmlIgnore]
        public string InRectX
        {
            get { return this.inRectX; }
            set { this.inRectX = value; }
        }
        /// <summary>
        /// Its element is RegImgRectX, with Img, while height and width use RegRectHeight and
        /// RegRectWidth; XML must follow each name exactly, or the property stays null.
        /// </summary>
        private string regImgRectX;
        [System.Xml.Serialization.XmlElement("RegImgRectX")]
        public string RegImgRectX
        {
            get { return this.regImgRectX; }
            set { this.regImgRectX = value; }
        }
        private int paramImgRectXChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgRectXChanged
        {
            get { return this.paramImgRectXChanged; }
            set { this.paramImgRectXChanged = value; }
        }
        private string paramRectXINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamRectXINIKeyName")]
        public string ParamRectXINIKeyName
        {
            get { return this.paramRectXINIKeyName; }
            set { this.paramRectXINIKeyName = value; }
        }

        private string rectY;
        [System.Xml.Serialization.XmlElement("RectY")]
        public string RectY
        {
            get { return this.rectY; }
            set { this.rectY = value; }
        }
        private string rectYDeflt;
        [System.Xml.Serialization.XmlElement("RectYDeflt")]
        public string RectYDeflt
        {
            get { return this.rectYDeflt; }
            set { this.rectYDeflt = value; }
        }
        private string inRectY;
        [System.Xml.Serialization.XmlIgnore]
        public string InRectY
        {
            get { return this.inRectY; }
            set { this.inRectY = value; }
        }
        /// <summary>
        /// Named with Img like RegImgRectX, so the file must use RegImgRectY for this element.
        /// </summary>
        private string regImgRectY;
        [System.Xml.Serialization.XmlElement("RegImgRectY")]
        public string RegImgRectY
        {
            get { return this.regImgRectY; }
            set { this.regImgRectY = value; }
        }
        private int paramImgRectYChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgRectYChanged
        {
            get { return this.paramImgRectYChanged; }
            set { this.paramImgRectYChanged = value; }
        }
        private string paramRectYINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamRectYINIKeyName")]
        public string ParamRectYINIKeyName
        {
            get { return this.paramRectYINIKeyName; }
            set { this.paramRectYINIKeyName = value; }
        }

        /// <summary>
        /// ScalingFactor, ScalingMethod and ScalingRatio are three independent strings; setting one
        /// never touches the others.
        /// </summary>
        private string scalingFactor;
        [System.Xml.Serialization.XmlElement("ScalingFactor")]
        public string ScalingFactor
        {
            get { return this.scalingFactor; }
            set { this.scalingFactor = value; }
        }
        private string scalingFactorDeflt;
        [System.Xml.Serialization.XmlElement("ScalingFactorDeflt")]
        public string ScalingFactorDeflt
        {
            get { return this.scalingFactorDeflt; }
            set { this.scalingFactorDeflt = value; }
        }
        /// <summary>
        /// Null after deserialization even when ScalingFactor has a value, so a caller comparing
        /// the two before copying would see a difference.
        /// </summary>
        private string inScalingFactor;
        [System.Xml.Serialization.XmlIgnore]
        public string InScalingFactor
        {
            get { return this.inScalingFactor; }
            set { this.inScalingFactor = value; }
        }
        private string regScalingFactor;
        [System.Xml.Serialization.XmlElement("RegScalingFactor")]
        public string RegScalingFactor
        {
            get { return this.regScalingFactor; }
            set { this.regScalingFactor = value; }
        }
        private int paramImgScalingFactorChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgScalingFactorChanged
        {
            get { return this.paramImgScalingFactorChanged; }
            set { this.paramImgScalingFactorChanged = value; }
        }
        private string paramScalingFactorINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamScalingFactorINIKeyName")]
        public string ParamScalingFactorINIKeyName
        {
            get { return this.paramScalingFactorINIKeyName; }
            set { this.paramScalingFactorINIKeyName = value; }
        }

        private string scalingMethod;
        [System.Xml.Serialization.XmlElement("ScalingMethod")]
        public string ScalingMethod
        {
            get { return this.scalingMethod; }
            set { this.scalingMethod = value; }
        }
        private string scalingMethodDeflt;
        [System.Xml.Serialization.XmlElement("ScalingMethodDeflt")]
        public string ScalingMethodDeflt
        {
            get { return this.scalingMethodDeflt; }
            set { this.scalingMethodDeflt = value; }
        }
        private string inScalingMethod;
        [System.Xml.Serialization.XmlIgnore]
        public string InScalingMethod
        {
            get { return this.inScalingMethod; }
            set { this.inScalingMethod = value; }
        }
        private string regScalingMethod;
        [System.Xml.Serialization.XmlElement("RegScalingMethod")]
        public string RegScalingMethod
        {
            get { return this.regScalingMethod; }
            set { this.regScalingMethod = value; }
        }
        /// <summary>
        /// Starts at 0 on every loaded instance, whatever ScalingMethod holds.
        /// </summary>
        private int paramImgScalingMethodChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgScalingMethodChanged
        {
            get { return this.paramImgScalingMethodChanged; }
            set { this.paramImgScalingMethodChanged = value; }
        }
        private string paramScalingMethodINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamScalingMethodINIKeyName")]
        public string ParamScalingMethodINIKeyName
        {
            get { return this.paramScalingMethodINIKeyName; }
            set { this.paramScalingMethodINIKeyName = value; }
        }

        /// <summary>
        /// Free text like the other scaling settings; an absent element leaves null.
        /// </summary>
        private string scalingRatio;
        [System.Xml.Serialization.XmlElement("ScalingRatio")]
        public string ScalingRatio
        {
            get { return this.scalingRatio; }
            set { this.scalingRatio = value; }
        }
        private string scalingRatioDeflt;
        [System.Xml.Serialization.XmlElement("ScalingRatioDeflt")]
        public string ScalingRatioDeflt
        {
            get { return this.scalingRatioDeflt; }
            set { this.scalingRatioDeflt = value; }
        }
        private string inScalingRatio;
        [System.Xml.Serialization.XmlIgnore]
        public string InScalingRatio
        {
            get { return this.inScalingRatio; }
            set { this.inScalingRatio = value; }
        }
        private string regScalingRatio;
        [System.Xml.Serialization.XmlElement("RegScalingRatio")]
        public string RegScalingRatio
        {
            get { return this.regScalingRatio; }
            set { this.regScalingRatio = value; }
        }
        private int paramImgScalingRatioChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgScalingRatioChanged
        {
            get { return this.paramImgScalingRatioChanged; }
            set { this.paramImgScalingRatioChanged = value; }
        }
        private string paramScalingRatioINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamScalingRatioINIKeyName")]
        public string ParamScalingRatioINIKeyName
        {
            get { return this.paramScalingRatioINIKeyName; }
            set { this.paramScalingRatioINIKeyName = value; }
        }

        /// <summary>
        /// Held as a string, not a bool, so values other than true or false are accepted on load,
        /// and its text is passed on unchanged.
        /// </summary>
        private string zoomToFit;
        [System.Xml.Serialization.XmlElement("ZoomToFit")]
        public string ZoomToFit
        {
            get { return this.zoomToFit; }
            set { this.zoomToFit = value; }
        }
        private string zoomToFitDeflt;
        [System.Xml.Serialization.XmlElement("ZoomToFitDeflt")]
        public string ZoomToFitDeflt
        {
            get { return this.zoomToFitDeflt; }
            set { this.zoomToFitDeflt = value; }
        }
        /// <summary>
        /// Never serialized, so it is null after loading until a caller copies ZoomToFit into it.
        /// </summary>
        private string inZoomToFit;
        [System.Xml.Serialization.XmlIgnore]
        public string InZoomToFit
        {
            get { return this.inZoomToFit; }
            set { this.inZoomToFit = value; }
        }
        private string regZoomToFit;
        [System.Xml.Serialization.XmlElement("RegZoomToFit")]
        public string RegZoomToFit
        {
            get { return this.regZoomToFit; }
            set { this.regZoomToFit = value; }
        }
        /// <summary>
        /// The property and field use a lowercase z after ParamImg; code that looks the member up
        /// by name, such as through reflection or data binding, must match that casing.
        /// </summary>
        private int paramImgzoomToFitChanged;
        [System.Xml.Serialization.XmlIgnore]
        public int ParamImgzoomToFitChanged
        {
            get { return this.paramImgzoomToFitChanged; }
            set { this.paramImgzoomToFitChanged = value; }
        }
        /// <summary>
        /// The element name ParamzoomToFitINIKeyName is matched case-sensitively, so XML that
        /// writes ParamZoomToFitINIKeyName is skipped and this property stays null.
        /// </summary>
        private string paramzoomToFitINIKeyName;
        [System.Xml.Serialization.XmlElement("ParamzoomToFitINIKeyName")]
        public string ParamzoomToFitINIKeyName
        {
            get { return this.paramzoomToFitINIKeyName; }
            set { this.paramzoomToFitINIKeyName = value; }
        }
        #endregion
    }
}
