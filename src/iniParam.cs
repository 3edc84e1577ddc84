/*
 * Holds one key, its value and a registry-style type string, and formats them as ini text. The
 * two-argument constructor sets the type to "REG_SZ". prepareINIString builds a whole "key=value"
 * line, while getKeyValueINIFormatString returns only the value part. Both return null when the
 * key or value is null or empty.
 */
using System;

namespace PrizmViewerConfig
{
    public class iniParam
    {
        private string key;
        public String Key
        {
            get { return key; }
            set { key = value; }
        }
        private string keyValue;
        public String KeyValue
        {
            get { return keyValue; }
            set { keyValue = value; }
        }

        private string regDataType;
        public String RegDataType
        {
            get { return regDataType; }
            set { regDataType = value; }
        }
        public iniParam()
        {

        }
        public iniParam(string keyStr, string valueStr, string type)
        {
            key = keyStr;
            keyValue = valueStr;
            regDataType = type;
        }
        public iniParam(string keyStr, string valueStr)
        {
            key = keyStr;
            keyValue = valueStr;
            regDataType = "REG_SZ";
        }
        public string prepareINIString()
        {
            if (key == null)
                return null;
            if (keyValue == null)
                return null;
            if (key.Equals(""))
                return null;
            if (keyValue.Equals(""))
                return null;

            // Only an exact "REG_DWORD" type adds the '#' marker. Key "Zoom" with value "100"
            // gives "Zoom=#100"; any other type, null included, gives "Zoom=100".
            if (regDataType != null &&
                    !regDataType.Equals("") &&
                    regDataType.Equals("REG_DWORD"))
            {
                return key + "=#" + keyValue;
            }
            else
            {
                return key + "=" + keyValue;
            }
        }
        /// <summary>
        /// The key is not used in the result, but an empty or null key still returns null.
        /// </summary>
        public string getKeyValueINIFormatString()
        {
            if (key == null)
                return null;
            if (keyValue == null)
                return null;
            if (key.Equals(""))
                return null;
            if (keyValue.Equals(""))
                return null;

            if (regDataType != null &&
                    !regDataType.Equals("") &&
                    regDataType.Equals("REG_DWORD"))
            {
                string newValue = keyValue;
                if (keyValue != null && !keyValue.Equals(""))
                {
                    // this keyValue may have a list of number in the format
                    //#00000000+#00000001

                    string[] strArray = keyValue.Split('#');
                    // "#00000000+#00000001" splits into "", "00000000+" and "00000001", so the
                    // result is "#00000000+". A value with no '#', such as "5", stays whole and
                    // becomes "#5".
                    if (strArray.Length > 1)
                    {
                        newValue = strArray[1];
                    }
                }
                return "#" + newValue;
            }
            else
            {
                return keyValue;
            }
        }
    }
}
