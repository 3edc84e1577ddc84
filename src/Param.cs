using System;
using System.Xml;
using System.Xml.Serialization;

namespace PrizmViewerConfig
{
	/// <summary>
	/// A setting definition read from and written to XML; the XmlIgnore members are runtime UI
	/// state and are not saved.
	/// </summary>
	[Serializable]
    public class Param : System.IComparable
	{
		private int paramid;
        private string paramName;
        private paramDataTypeToUse paramType;
        private bool paramShowModified;
        private UIViewPanelType uiPanelType;
        private string defaultParamValue;
        private string currentParamSetting;
        private string options;
        private string regDataType;
        private string description;
        private string paramStringVal;
        private int paramChanged;
        // this is a 32 bit integer whose bit pattern is assigned by default
        // this number is set for the user interface elements as a bit pattern
        // certain parameters must display the modify or use as default
        // buttons based on the paramShowModify flag set within the parameter
        // definitions file. These flags are read at initialization of the UI
        private uint paramU32bitInt;
        // this string holds all the possible options of a choic setting
        // where the UI elements hold a parsed and displayedable string
        // this variable holds the PRizm (internal) setting. On display the
        // internal setting must be known so as to set the UI element properly
        private string optionsInternal;
        /// <summary>
        /// Limits are kept as strings and must be parsed before use; they are not validated here.
        /// </summary>
        private string paramStrMaxNumVal;
        private string paramStrMinNumVal;
        private string strNumValUnits;

       
        public Param()
        {
        }

        public Param(string fn) 
		{
			ParamName = fn;
        }

        /// <summary>
        /// Orders by name with culture-sensitive string comparison. It throws InvalidCastException
        /// for a non-Param argument and NullReferenceException when this ParamName is null.
        /// </summary>
        public int CompareTo(object obj)
        {
            Param p = (Param) obj;
            return this.ParamName.CompareTo(p.ParamName);
        }

        [XmlElement("ParamID")]
		public int ParamID
		{
			get{return paramid;}
			set{paramid = value;}
        }

        [XmlElement("ParamName")]
        public string ParamName
        {
            get { return paramName; }
            set { paramName = value; }
        }

        [XmlElement("ParamType")]
        public paramDataTypeToUse ParamType
        {
            get { return paramType; }
            set { paramType = value; }
        }

        /// <summary>
        /// Not serialized, so it has to be set again after loading from XML.
        /// </summary>
        [XmlIgnore]
        public bool ParamShowModified
        {
            get { return paramShowModified; }
            set { paramShowModified = value; }
        }

        [XmlElement("UiPanelType")]
        public UIViewPanelType UIPanelType
        {
            get { return uiPanelType; }
            set { uiPanelType = value; }
        }
	
        [XmlElement("DefaultParamValue")]
        public string DefaultParamValue
        {
            get { return defaultParamValue; }
            set { defaultParamValue = value; }
        }
	
        [XmlElement("CurrentParamSetting")]
        public string CurrentParamSetting
        {
            get { return currentParamSetting; }
            set { currentParamSetting = value; }
        }
	
        /// <summary>
        /// The XML element name is lowercase, unlike the others, and must match the definitions
        /// file exactly.
        /// </summary>
        [XmlElement("options")]
        public string Options
        {
            get { return options; }
            set { options = value; }
        }
	
        [XmlElement("RegDataType")]
        public string RegDataType
        {
            get { return regDataType; }
            set { regDataType = value; }
        }
	
        [XmlElement("Description")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
	
        [XmlElement("ParamStringVal")]
        public string ParamStringVal
        {
            get { return paramStringVal; }
            set { paramStringVal = value; }
        }

        [XmlIgnore]
        public int ParamChanged
        {
            get { return paramChanged; }
            set { paramChanged = value; }
        }

        [XmlIgnore]
        public uint ParamU32bitInt
        {
            get { return paramU32bitInt; }
            set { paramU32bitInt = value; }
        }

        [XmlIgnore]
        public string OptionsInternal
        {
            get { return optionsInternal; }
            set { optionsInternal = value; }
        }

        [XmlElement("ParamStrMaxNumVal")]
        public string ParamStrMaxNumVal
        {
            get { return paramStrMaxNumVal; }
            set { paramStrMaxNumVal = value; }
        }

        [XmlElement("ParamStrMinNumVal")]
        public string ParamStrMinNumVal
        {
            get { return paramStrMinNumVal; }
            set { paramStrMinNumVal = value; }
        }

        [XmlElement("StrNumValUnits")]
        public string StrNumValUnits
        {
            get { return strNumValUnits; }
            set { strNumValUnits = value; }
        }
	}
}
