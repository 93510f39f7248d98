/*
 * Checks that SaeMetric shows a Value in tenths of a millimetre either as whole inches plus a
 * fraction or as millimetres in a spinner, and that it reads Value back from whichever controls
 * are shown.
 */
using System;
using System.Windows.Forms;
using SizeControl;
using Telerik.WinControls.UI;
using Xunit;

namespace HeatPressDatabase.Tests
{
    /// <summary>SizeControl.SaeMetric: inch fractions or millimetres to and from mm x 10.</summary>
    public class SaeMetricTests
    {
        [Fact]
        public void ValueSelectsInchesAndFractionAndMetricUsesTheSpinner()
        {
            using (Form form = new Form())
            {
                SaeMetric size = new SaeMetric();
                form.Controls.Add(size);
                form.Show();
                RadDropDownList major = Ui.Field<RadDropDownList>(size, "ddMajor");
                RadDropDownList minor = Ui.Field<RadDropDownList>(size, "ddMinor");
                RadSpinEditor millimetres = Ui.Field<RadSpinEditor>(size, "spnMillimeters");
                RadLabel label = Ui.Field<RadLabel>(size, "lblDisplay");

                // 349 is 34.9 mm, about 1.374 in, shown as 1 and 3/8; 254 + 95.25 rounds back to
                // 349.
                size.Value = 349;
                Assert.Equal("1", major.SelectedItem.Text);
                Assert.Equal("3/8", minor.SelectedItem.Text);
                Assert.Equal(349, size.Value);
                Assert.Equal(String.Format("{0:N1}", 34.9) + "mm", label.Text);

                // Just below a whole inch the fraction rounds up to that inch.
                size.Value = 250;
                Assert.Equal("1", major.SelectedItem.Text);
                Assert.Equal(0, minor.SelectedIndex);
                Assert.Equal(254, size.Value);

                // Reading Value recomputes from the drop downs: 1 and 1/2 is 254 + 127.
                minor.SelectedIndex = 8;
                Assert.Equal(381, size.Value);

                // Metric shows the spinner and hides the drop downs. 50.8 mm gives 508 and the
                // label "2in", and 50.7 mm still shows "2in".
                size.IsMetric = true;
                Assert.True(millimetres.Visible);
                Assert.False(major.Visible);
                millimetres.Value = 50.8m;
                Assert.Equal(508, size.Value);
                Assert.Equal("2in", label.Text);
                millimetres.Value = 50.7m;
                Assert.Equal("2in", label.Text);

                size.IsMetric = false;
                Assert.True(major.Visible);
                Assert.False(millimetres.Visible);
                // Back in inches, Value comes from the drop downs again, still 1 and 1/2.
                Assert.Equal(381, size.Value);
            }
        }

        [Fact]
        public void ValueBeyondTheLargestFractionReadsBackAsZero()
        {
            SaeMetric size = new SaeMetric();

            // 6334 is about 24.9 in; the test expects the drop down at index 0 and a Value of 0.
            size.Value = 6334;

            Assert.Equal(0, Ui.Field<RadDropDownList>(size, "ddMajor").SelectedIndex);
            Assert.Equal(0, size.Value);
        }
    }
}
