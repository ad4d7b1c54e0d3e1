/*
 * Exercises the data logging view against a transmitter on COM1. Starting sets Form1.m_InCom and a
 * timer whose interval is the box value in seconds, and each tick records one reading. Saving
 * writes a CSV and reports its path in LBL_INFO1. The tests also check that another tab is refused
 * with a captioned message box while logging runs, and that a zero interval or a save with no rows
 * is refused.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANTALIO.Tests
{
    /// <summary>
    /// 数据通信, opened from its tab.
    /// </summary>
    public class DataComTests
    {
        [Fact]
        public void StartTickStopAndSaveGiveACsvOfTheDeviceValues()
        {
            using (var device = new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<DataCom>("LBL_SJTX_MouseDown", "form_DataCom");
                Assert.Equal("5", Ui.Text(view, "TB_INTVL"));
                // 2 seconds becomes a 2000 ms timer interval and is also saved as m_Intvl.
                Ui.SetText(view, "TB_INTVL", "2");

                Ui.Click(view, "LBL_START_MouseDown");
                Assert.Equal(1, Form1.m_InCom);
                Assert.Equal(2000, Ui.Get<Timer>(view, "timer1").Interval);
                Assert.Equal(2, Ui.Saved().m_Intvl);

                // The ticks are run by hand with the sensor file changed between them, so the CSV
                // gets exactly two rows: 25.0 and 50.0, then 26.0 and 45.5.
                Ui.Click(view, "timer1_Tick");
                File.WriteAllText(device.SensorFile, "26.0 45.5");
                Ui.Click(view, "timer1_Tick");
                Ui.Click(view, "LBL_STOP_MouseDown");
                Assert.Equal(0, Form1.m_InCom);
                Assert.False(Ui.Get<Timer>(view, "timer1").Enabled);

                Ui.Click(view, "LBL_SAVE_MouseDown");
                // The path is recovered by stripping the status prefix, and the file is deleted
                // before any assertion can fail.
                string file = Ui.Text(view, "LBL_INFO1").Replace("数据已保存到 ", "");
                string[] lines = File.ReadAllLines(file);
                File.Delete(file);
                Assert.Equal(3, lines.Length);
                Assert.Equal("时间,温度(℃),湿度(%RH)", lines[0]);
                Assert.EndsWith(",25.0,50.0", lines[1]);
                Assert.EndsWith(",26.0,45.5", lines[2]);
            }
        }

        [Fact]
        public void WhileLoggingRunsTheOtherTabsRefuse()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<DataCom>("LBL_SJTX_MouseDown", "form_DataCom");
                Ui.Click(view, "LBL_START_MouseDown");

                // The parameter tab is expected to raise a box captioned 提示, which the helper
                // closes; ViewType_Now staying 3 shows the logging view remained.
                string caption = Ui.ClosingMessageBox(() => Ui.Click(main.Form, "LBL_GNSZ_MouseDown"));

                Assert.Equal("提示", caption);
                Assert.Equal(3, main.Form.ViewType_Now);
                // Form1's state is static, so logging is stopped here to leave m_InCom at 0 for
                // whatever runs next.
                Ui.Click(view, "LBL_STOP_MouseDown");
            }
        }

        [Fact]
        public void AnIntervalOfZeroAndAnEmptySaveAreRefused()
        {
            using (new Link("COM1"))
            using (var main = new MainWindow())
            {
                var view = main.Open<DataCom>("LBL_SJTX_MouseDown", "form_DataCom");
                // Zero fails the greater-than-zero rule, so nothing starts and no rows exist for
                // the save below.
                Ui.SetText(view, "TB_INTVL", "0");

                Ui.Click(view, "LBL_START_MouseDown");
                Assert.Equal("采集间隔应为大于0的整数.", Ui.Text(view, "LBL_INFO1"));
                Assert.Equal(0, Form1.m_InCom);
                Assert.False(Ui.Get<Timer>(view, "timer1").Enabled);

                Ui.Click(view, "LBL_SAVE_MouseDown");
                Assert.Equal("没有数据可保存.", Ui.Text(view, "LBL_INFO1"));
            }
        }
    }
}
