/*
 * Drives the parameter view through Form1 against a transmitter on COM1 whose offsets start at 0
 * and whose alarm limits are -100, 600, 100 and 900 tenths. Editing TB_TEMP writes straight into
 * Form1._param, and a read replaces both the box and the config. Written offsets are added by the
 * device to the live values the real-time view shows. Alarm limits keep their tenths across
 * reopening the view, and the relay choice arrives as vendor function data.
 */
using Xunit;

namespace LANTALIO.Tests
{
    /// <summary>
    /// 参数设置, opened from its tab.
    /// </summary>
    public class ParameterSetTests
    {
        [Fact]
        public void ReadTakesTheDeviceParametersIntoTheBoxes()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<ParameterSet>("LBL_GNSZ_MouseDown", "form_ParameterSet");
                // Setting the text alone changes the shared config, turning 9.9 into 99 tenths, so
                // the read below has something to overwrite.
                Ui.SetText(view, "TB_TEMP", "9.9");
                Assert.Equal(99, Form1._param.m_ParameterCfg.s16TempModify);

                Ui.Click(view, "LBL_MODIFYREAD_MouseDown");

                Assert.Equal("读取参数成功.", Ui.Text(view, "LBL_INFO1"));
                Assert.Equal("0", Ui.Text(view, "TB_TEMP"));
                Assert.Equal(0, Form1._param.m_ParameterCfg.s16TempModify);
            }
        }

        [Fact]
        public void WrittenOffsetsReachTheDeviceAndShiftTheLiveData()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<ParameterSet>("LBL_GNSZ_MouseDown", "form_ParameterSet");
                // 1.5 and -2 are sent as 15 and -20 tenths. The device adds them to its 25.0 and
                // 50.0, so the tick below shows 26.5 and 48.0.
                Ui.SetText(view, "TB_TEMP", "1.5");
                Ui.SetText(view, "TB_HUM", "-2");

                Ui.Click(view, "LBL_MODIFYSET_MouseDown");

                Assert.Equal("设置参数成功.", Ui.Text(view, "LBL_INFO1"));
                ParameterCfg device;
                Assert.Equal(1, main.Modbus.ReadParameterCfg(1, out device));
                Assert.Equal(15, device.s16TempModify);
                Assert.Equal(-20, device.s16HumModify);

                var real = main.Open<Real>("LBL_REAL_MouseDown", "form_Real");
                Ui.Click(real, "timer1_Tick");
                Assert.Equal("26.5", Ui.Text(real, "LBL_TEMP"));
                Assert.Equal("48.0", Ui.Text(real, "LBL_HUM"));
            }
        }

        [Fact]
        public void AlarmLimitsStayInTenthsOverReopeningAndReading()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                // The view is opened, left for the conversion view, then opened again, so the
                // alarm boxes are filled a second time; the low temperature limit of -100 tenths
                // must still show as -10.
                main.Open<ParameterSet>("LBL_GNSZ_MouseDown", "form_ParameterSet");
                main.Open<Turn2Data>("LBL_TURN_MouseDown", "form_Turn2Data");
                var view = main.Open<ParameterSet>("LBL_GNSZ_MouseDown", "form_ParameterSet");
                Assert.Equal("-10", Ui.Text(view, "CBB_TL"));
                Ui.Click(view, "LBL_MODIFYREAD_MouseDown");
                // Only the high temperature limit changes: 70 goes out as 700, and the other three
                // limits come back at their starting tenths.
                Ui.SetText(view, "CBB_TH", "70");

                Ui.Click(view, "LBL_WRITE_MouseDown");

                // This write reports its result in label12, not LBL_INFO1.
                Assert.Equal("设置参数成功.", Ui.Text(view, "label12"));
                ParameterCfg device;
                Assert.Equal(1, main.Modbus.ReadParameterCfg(1, out device));
                Assert.Equal(-100, device.s16TempAlarmL);
                Assert.Equal(700, device.s16TempAlarmH);
                Assert.Equal(100, device.s16HumAlarmL);
                Assert.Equal(900, device.s16HumAlarmH);
            }
        }

        [Fact]
        public void TheRelayChoiceReachesTheDevice()
        {
            using (var device = new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<ParameterSet>("LBL_GNSZ_MouseDown", "form_ParameterSet");
                // Index 1 should reach the device as data byte 01, which the transmitter logs
                // under its relay function.
                Ui.Get<System.Windows.Forms.ComboBox>(view, "CBB_RELAY").SelectedIndex = 1;

                Ui.Click(view, "label13_MouseDown");

                Assert.Equal("写继电器成功.", Ui.Text(view, "label12"));
                Assert.Contains("relay: 01", device.Log);
            }
        }

        [Fact]
        public void AnAddressThatIsNoNumberIsRefusedAndLeavesTheConfig()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<ParameterSet>("LBL_GNSZ_MouseDown", "form_ParameterSet");

                // No click follows, because the address box is checked as its text changes; the
                // refusal leaves s16Addr at 1.
                Ui.SetText(view, "TB_ADDR", "abc");

                Assert.Equal("地址应为数字.", Ui.Text(view, "LBL_INFO1"));
                Assert.Equal(1, Form1._param.m_ParameterCfg.s16Addr);
            }
        }
    }
}
