/*
 * Drives the calibration view through Form1 against a transmitter on COM1. Its output ranges start
 * at -200 to 800 for temperature and 0 to 1000 for humidity, in tenths. One test checks that a
 * read fills the boxes in whole units and that moving to another view disposes this one. The other
 * checks that a write refused over a non-numeric box leaves the high temperature bound at 800, and
 * that a complete write sends each box times ten.
 */
using Xunit;

namespace LANTALIO.Tests
{
    /// <summary>
    /// 标定设置, opened through Form1's view-2 handler (its tab is hidden).
    /// </summary>
    public class CaliSetTests
    {
        [Fact]
        public void ReadShowsTheDeviceBlockAndLeavingClosesTheView()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<CaliSet>("LBL_BDSZ_MouseDown", "form_CaliSet");
                // A wrong value is put in first, so the read must overwrite it with the device's
                // -200 tenths, shown as -20.
                Ui.SetText(view, "TB_TEMPOUTL", "0");

                Ui.Click(view, "LBL_READ_MouseDown");

                Assert.Equal("读取标定参数成功.", Ui.Text(view, "LBL_INFO1"));
                Assert.Equal("-20", Ui.Text(view, "TB_TEMPOUTL"));
                Assert.Equal("100", Ui.Text(view, "TB_HUMOUTH"));

                main.Open<Real>("LBL_REAL_MouseDown", "form_Real");
                Assert.True(view.IsDisposed);
                // The view is reopened before each tab click, so every tab is shown to dispose it
                // on its own.
                foreach (string tab in new[] { "LBL_CKSZ_MouseDown", "LBL_GNSZ_MouseDown" })
                {
                    view = main.Open<CaliSet>("LBL_BDSZ_MouseDown", "form_CaliSet");
                    Ui.Click(main.Form, tab);
                    Assert.True(view.IsDisposed, tab);
                }
            }
        }

        [Fact]
        public void WriteSendsTheBoxesTimesTenUnlessOneIsNoNumber()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<CaliSet>("LBL_BDSZ_MouseDown", "form_CaliSet");
                Ui.SetText(view, "TB_TEMPOUTH", "100");
                Ui.SetText(view, "TB_HUMBD2REAL", "x");

                Ui.Click(view, "LBL_WRITE_MouseDown");
                Assert.Equal("湿度标定点2实际值应为数字.", Ui.Text(view, "LBL_INFO1"));
                BDCfg device;
                // Reading back over the same Modbus link shows the refused write left the device
                // unchanged.
                Assert.Equal(1, main.Modbus.ReadBDCfg(1, out device));
                Assert.Equal(800, device.s16TempOutH);
                Assert.Equal(800, Form1._param.m_BDCfg.s16TempOutH);

                Ui.SetText(view, "TB_HUMBD2REAL", "33.3");
                Ui.Click(view, "LBL_WRITE_MouseDown");
                Assert.Equal("写入标定参数成功.", Ui.Text(view, "LBL_INFO1"));
                // 33.3 becomes 333 tenths, and the untouched low temperature bound still comes
                // back as -200.
                Assert.Equal(1, main.Modbus.ReadBDCfg(1, out device));
                Assert.Equal(1000, device.s16TempOutH);
                Assert.Equal(333, device.s16HumBD2Real);
                Assert.Equal(-200, device.s16TempOutL);
            }
        }
    }
}
