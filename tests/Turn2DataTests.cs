/*
 * Tests the current-to-value conversion view. Open sets the default output ranges in Form1._param,
 * shows the view, enters a current and triggers the conversion; the tests then read the result and
 * message labels.
 */
using Xunit;

namespace LANTALIO.Tests
{
    /// <summary>
    /// 数据转换, built as its tab builds it, with the default output ranges.
    /// </summary>
    public class Turn2DataTests
    {
        static Turn2Data Open(string current)
        {
            // The ranges are set before the view is built, so the result does not depend on what
            // an earlier test left in Form1._param.
            Form1._param.m_BDCfg = new BDCfg { s16TempOutL = -200, s16TempOutH = 800, s16HumOutL = 0, s16HumOutH = 1000 };
            var view = new Turn2Data();
            view.Show();
            Ui.SetText(view, "TB_CURRENT", current);
            Ui.Click(view, "LBL_TURN_MouseDown");
            return view;
        }

        [Fact]
        public void TwelveMilliampsIsTheMiddleOfTheRanges()
        {
            using (var view = Open("12"))
            {
                // 12 mA is (12-4)/16, half of 4 to 20 mA. Temperature is therefore 300, the
                // midpoint of -200 to 800, shown as 30.0, and humidity is 500 of 0 to 1000, shown
                // as 50.0.
                Assert.Equal("30.0", Ui.Text(view, "LBL_TEMP"));
                Assert.Equal("50.0", Ui.Text(view, "LBL_HUM"));
            }
        }

        [Fact]
        public void ACurrentThatIsNoNumberOrOutOfRangeIsRefused()
        {
            using (var view = Open("21"))
            {
                // 21 mA is above 20, so the range message appears and the temperature stays "--".
                Assert.Equal("电流范围 4 ~ 20 mA.", Ui.Text(view, "LBL_INFO1"));
                Assert.Equal("--", Ui.Text(view, "LBL_TEMP"));
            }
            using (var view = Open("abc"))
            {
                Assert.Equal("电流应为数字.", Ui.Text(view, "LBL_INFO1"));
            }
        }
    }
}
