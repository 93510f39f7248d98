/*
 * A size picker that stores a length as tenths of a millimetre and lets the user enter it either
 * as whole inches plus sixteenths in two drop-down lists or as millimetres in a spin editor.
 * IsMetric chooses which input is visible. Set breaks a stored value into inches and sixteenths to
 * select the list items and also loads the spin editor. Get rebuilds the value from the visible
 * input, either adding the Tags of the two selected list items or scaling the spin value. Each
 * change handler rewrites the side label in the other unit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace SizeControl
{
    public partial class SaeMetric : UserControl
    {
        #region Fields
        private bool _isMetric = false;
        private bool _showLabel = true;
        private string _suffix = "mm";

        /// <summary>
        /// Tenths of a millimetre; Get overwrites it from the controls, so it is only current right
        /// after a Get or Set.
        /// </summary>
        private int _value = 0;
        #endregion /Fields

        public SaeMetric()
        {
            InitializeComponent();
        }

        #region Properties

        #region IsMetric

        [Category("Appearance")]
        [Description("Display SAE or Metric units")]
        public bool IsMetric
        {
            get
            {
                return _isMetric;
            }
            set
            { 
                // Only one input is shown at a time; the hidden one keeps whatever Set last loaded
                // into it.
                _isMetric = value;
                ddMajor.Visible = !value;
                ddMinor.Visible = !value;
                spnMillimeters.Visible = value;
                if (_isMetric)
                    _suffix = "in";
                else
                    _suffix = "mm";
                this.Invalidate();
            }
        }
        #endregion IsMetric

        #region ShowLabel

        [Category("Appearance")]
        [Description("Show the unit size")]
        public bool ShowLabel
        {
            get
            {
                return _showLabel;
            }
            set
            {
                _showLabel = value;
                lblDisplay.Visible = value;
                this.Invalidate();
            }
        } 
        #endregion ShowLabel

        #region Value
        /// <summary>
        /// Millimeters x10. 254 = 1 in
        /// </summary>
        [Category("Data")]
        [Description("Millimeters x10.  254 = 1 in")]
        public int Value
        {
            get
            {
                // The getter reads back from the controls rather than returning what was set, so
                // in inch mode a set value comes back snapped to a sixteenth: 382 is shown as
                // 1-1/2 and read back as 381.
                Get();
                return _value;
            }
            set
            {
                _value = value;
                Set(value);
                this.Invalidate();
            }
        }
        #endregion Value
        #endregion /Properties

        #region Methods

        /// <summary>
        /// Get converts the displayed value to mm/10. ex. 25.4mm = 254
        /// </summary>
        /// <returns></returns>
        private int Get()
        {
            _value = 0;
            if (IsMetric) //Get the decimal mm value, and convert to an INT
            {
                // Spin value 38.1 becomes 381.
                if (spnMillimeters != null)
                {
                    decimal dec = spnMillimeters.Value;
                        dec *= 10;
                    _value = Convert.ToInt32(dec);
                }
            }
            else // SAE
            {
                int iData = 0;
                // The first ddMajor item has no Tag, so choosing it adds no inches.
                if (!IsDropDownTagNull(ddMajor))
                {
                    if (int.TryParse(ddMajor.SelectedItem.Tag.ToString(), out iData))
                    {
                        _value = iData;
                    }
                }
                if (!IsDropDownTagNull(ddMinor))
                {
                    // Minor Tags are the sixteenths in tenths of a millimetre, so 1 and 1/2 reads
                    // as 254 + 127 = 381.
                    if (int.TryParse(ddMinor.SelectedItem.Tag.ToString(), out iData))
                    {
                        _value += iData;
                    }
                }
            }
            return _value;
        }

        /// <summary>
        /// Validate the drop down is set and has a value
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        private bool IsDropDownTagNull(RadDropDownList ctrl)
        {
            // True means the list has no usable selection: no control, no selected item, or a null
            // or empty Tag.
            bool bRet = true;
            if (ctrl != null 
                && ctrl.SelectedItem != null 
                && ctrl.SelectedItem.Tag != null 
                && !String.IsNullOrEmpty(ctrl.SelectedItem.Tag.ToString()))
            {
                bRet = false;
            }
            return bRet;
        }

        private void Set(int value)
        {
            _value = value; //integer.  254 = 1"
            decimal dValue = _value;
            dValue /= 10;
            // The spin editor is loaded even in inch mode, so switching IsMetric later shows the
            // same length.
            spnMillimeters.Value = dValue;

            try
            {
                int iMajor = 0;
                int iMinor = 0;
                // 24 inches (6096) plus the 15/16 Tag (238) is 6334, so below it both indexes stay
                // inside the lists; otherwise both lists go to their first item.
                if (value < 6334)
                {
                    //Set the ComboBoxes
                    iMajor = Quotient(254, ref value); //inches
                    // Example 381: 254 goes once with 127 left, 16 goes 7 times with 15 left, 8
                    // goes once, so iMinor is 8 and the lists show 1 and 1/2.
                    iMinor = Quotient(16, ref value); //8's
                    iMinor += Quotient(8, ref value); //4's
                    // A remainder of 248 to 253 rounds up to the next whole inch.
                    if (iMinor == 16)
                    {
                        iMajor++;
                        iMinor = 0;
                    }
                }
                // ddMajor index 0 is the blank item, so the index equals the number of inches.
                ddMajor.SelectedItem = ddMajor.Items[iMajor];
                ddMinor.SelectedItem = ddMinor.Items[iMinor];

            }
            catch
            {
            }
        }

        /// <summary>
        /// Integer quotient; the dividend keeps the remainder.
        /// </summary>
        /// <param name="divisor"></param>
        /// <param name="dividend"></param>
        /// <returns></returns>
        private int Quotient(int divisor, ref int dividend)
        {
            int iRet = 0;
            // A zero, negative or smaller dividend returns 0 and leaves the dividend unchanged.
            if (dividend > 0 && dividend >= divisor)
            {
                iRet = dividend / divisor;
                // Example: divisor 254 and dividend 381 return 1 and leave 127.
                dividend = dividend - (iRet * divisor);
            }
            return iRet;
        }

        /// <summary>
        /// Compute the MM value based on the selected index
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DropDown_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Get refreshes _value from both lists; the label then shows it as millimetres with
            // one decimal, e.g. 381 becomes 38.1.
            Get();

            double dbl = _value;
            dbl /= 10;
            lblDisplay.Text = String.Format("{0:N1}", dbl) + _suffix;
        }

        private void Spin_ValueChanged(object sender, EventArgs e)
        {
            //Convert to mm x10 and break it down into inches
            decimal x = spnMillimeters.Value;
                x *= 10;
            // Convert.ToInt32 rounds to the nearest integer, but with one decimal place the
            // product is already whole.
            int iData = Convert.ToInt32(x);
            if (iData < 6334)
            {
                int iMajor = Quotient(254, ref iData); //displays displays inches
                // Uses the same steps as Set, so the label matches the list items Set would select
                // for this length.
                int iMinor = Quotient(16, ref iData); //16ths
                    iMinor += Quotient(8, ref iData); //4ths
                // Just below a whole inch the fraction rounds up to that inch.
                if (iMinor == 16)
                {
                    iMajor++;
                    iMinor = 0;
                }
                string sMinor = "";
                switch (iMinor)
                {
                    case 1: sMinor = "1/16"; break;
                    case 2: sMinor = "1/8"; break;
                    case 3: sMinor = "3/16"; break;
                    case 4: sMinor = "1/4"; break;
                    case 5: sMinor = "5/16"; break;
                    case 6: sMinor = "3/8"; break;
                    case 7: sMinor = "7/16"; break;
                    case 8: sMinor = "1/2"; break;
                    case 9: sMinor = "9/16"; break;
                    case 10: sMinor = "5/8"; break;
                    case 11: sMinor = "11/16"; break;
                    case 12: sMinor = "3/4"; break;
                    case 13: sMinor = "13/16"; break;
                    case 14: sMinor = "7/8"; break;
                    case 15: sMinor = "15/16"; break;
                }
                // Whole inches and the fraction are joined by a dash, e.g. 1-1/2; a zero part is
                // left out, and the suffix is added last.
                lblDisplay.Text = "";
                if (iMajor > 0) lblDisplay.Text = iMajor.ToString();
                if (iMajor > 0 && iMinor > 0) lblDisplay.Text += "-";
                if (iMinor > 0) lblDisplay.Text += sMinor;
                lblDisplay.Text += _suffix;
            }
        }
        #endregion Methods
    }
}
