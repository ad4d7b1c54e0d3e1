/*
 * Checks the serial settings view in two ways. Through Form1, a port chosen in CBB_PORT is saved
 * to CommParam.xml whether or not it opens. Built alone from a CommParam, the view refuses a
 * non-numeric address before ParamChanged is raised.
 */
using System.Windows.Forms;
using Xunit;

namespace LANTALIO.Tests
{
    /// <summary>
    /// 串口设置, opened from its tab.
    /// </summary>
    public class ComSetTests
    {
        [Fact]
        public void ThePortChosenIsSavedAndOpened()
        {
            // COM1 and COM3 get transmitters, with COM3 reporting 30.0 ℃, while COM2 has none. So
            // index 1 fails to open and index 2 succeeds.
            using (new Link("COM1"))
            using (new Link("COM3", "30.0 40.0"))
            using (var main = new MainWindow())
            {
                var view = main.Open<ComSet>("LBL_CKSZ_MouseDown", "form_ComSet");
                var port = Ui.Get<ComboBox>(view, "CBB_PORT");
                Assert.Equal("COM1", port.Text);

                port.SelectedIndex = 1;
                Ui.Click(view, "LBL_OPEN_MouseDown");
                Assert.Equal("串口打开失败.", Ui.Text(main.Form, "LBL_INFO"));
                Assert.Equal(2, Ui.Saved().m_ComPort);

                port.SelectedIndex = 2;
                Ui.Click(view, "LBL_OPEN_MouseDown");
                Assert.Equal("串口打开成功.", Ui.Text(main.Form, "LBL_INFO"));
                Assert.Equal(3, Ui.Saved().m_ComPort);
                // The interval was never edited, so the saved file keeps the default of 5.
                Assert.Equal(5, Ui.Saved().m_Intvl);
                float temp, hum;
                // Reading 30.0 rather than 25.0 shows that COM3 is now the port in use.
                Assert.Equal(1, main.Modbus.ReadTH(1, out temp, out hum));
                Assert.Equal(30.0f, temp);
            }
        }

        [Fact]
        public void AnAddressThatIsNoNumberIsRefusedAndRaisesNothing()
        {
            int raised = 0;
            // Here the view is built without Form1, so the counter sees every ParamChanged raised.
            using (var view = new ComSet(new CommParam { m_ComPort = 1, m_Baudrate = 9600, m_Addr = 1 }))
            {
                view.ParamChanged += (s, e) => raised++;
                view.Show();
                Ui.SetText(view, "TB_ADDR", "1a");

                Ui.Click(view, "LBL_OPEN_MouseDown");

                Assert.Equal("地址应为数字.", Ui.Text(view, "LBL_INFO1"));
                Assert.Equal(0, raised);
            }
        }
    }
}
