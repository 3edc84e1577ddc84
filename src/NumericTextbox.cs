using System;
using System.Windows.Forms;
using System.Globalization;

namespace PrizmViewerConfig
{
	/// <summary>
	/// NumericTextBox.CS implements a textbox that will only accept numeric values
	/// </summary>
	public class NumericTextBox : System.Windows.Forms.TextBox
	{
		// The following properties are used to configure what type of things we accept from
		// the keyboard
        private bool allowDecimalSeparator = true;
		private bool allowSpace;
		private bool allowNegativeValue = true;


        private int maxIntvalue;
        public int MaxIntvalue
        {
            get { return maxIntvalue; }
            set { maxIntvalue = value; }
        }
        private int minIntvalue;
        public int MinIntvalue
        {
            get { return minIntvalue; }
            set { minIntvalue = value; }
        }
        private bool maxMinInteger;

        public bool MaxMinInteger
        {
            get { return maxMinInteger; }
            set { maxMinInteger = value; }
        }

		/// <summary>
		/// Filters keys one at a time against the current culture's separators and sign, so text
		/// that is pasted or typed in several steps is not checked. Control keys such as
		/// backspace and the clipboard shortcuts pass.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

			string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
			string groupSeparator = numberFormatInfo.NumberGroupSeparator;
			string negativeSign = numberFormatInfo.NegativeSign;
		
			string keyInput = e.KeyChar.ToString();

			if (Char.IsDigit(e.KeyChar))
			{
				// Digits are OK
			}
			else if ((allowDecimalSeparator && keyInput.Equals(decimalSeparator)) || keyInput.Equals(groupSeparator))
			{
				// Decimal separator is OK
				// Let decimal and thousand separator go
			}
			else if (allowNegativeValue && keyInput.Equals(negativeSign))
			{
				// Negative sign is OK
				// Allow negative sign to go
			}
			else if (Char.IsControl(e.KeyChar))
			{
				// Backspace and control keys such as Ctrl+C, Ctrl+V and Ctrl+A are OK
			}
			else if((allowSpace) && (e.KeyChar == ' '))
			{
				// Space key is OK if we need to
			}
			else
			{
				// Rejected key is handled
				e.Handled = true;

				// A modal box is shown for every rejected key press.
				MessageBox.Show("Only Numeric characters are allowed","Prizm Viewer Configuration Application",MessageBoxButtons.OK,MessageBoxIcon.Error);
				
			}
		}

        /// <summary>
        /// Throws FormatException on empty or non-integer text, for example "1.5" or "1,000" that
        /// the key filter let through, and OverflowException beyond the int range.
        /// </summary>
        public int IntValue
        {
            get
            {
                int param = int.Parse(this.Text);

                // Clamps only when MaxMinInteger is set; with min 1 and max 100, "250" gives 100
                // and "-3" gives 1. The bounds default to 0, so turning clamping on without
                // setting them clamps every value to 0.
                if (maxMinInteger)
                {
                    // then check if the param value exceeds the max and min range
                    // and update it to the max and min values
                    if (param <= maxIntvalue &&
                        param >= minIntvalue)
                    {
                        return int.Parse(this.Text);
                    }
                    else if (param < minIntvalue)
                    {
                        return minIntvalue;
                    }
                    else if (param > maxIntvalue)
                    {
                        return maxIntvalue;
                    }
                }
                return int.Parse(this.Text);
            }
        }

        public decimal DecimalValue
        {
            get
            {
                // Parses with the current culture and throws on empty or malformed text.
                return decimal.Parse(this.Text);
            }
        }

		public bool AllowSpace
		{
			get{return allowSpace;}
			set{allowSpace = value;}
		}
		
		public bool AllowDecimalSeparator
		{
			get{return allowDecimalSeparator;}
			set{allowDecimalSeparator = value;}
		}

		public bool AllowNegativeValue
		{
			get{return allowNegativeValue;}
			set{allowNegativeValue= value;}
		}
	}
}
