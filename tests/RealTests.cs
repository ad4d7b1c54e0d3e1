/*
 * Checks the real-time view. Inside Form1 its timer runs from the start, each tick shows the
 * transmitter's current values to one decimal place, and opening another tab stops the timer.
 * Built alone on a port where nothing answers, a tick reports a read failure.
 */
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace LANTALIO.Tests
{
    /// <summary>
    /// 实时数据, the view the program starts on.
    /// </summary>
    public class RealTests
    {
        [Fact]
        public void ATickShowsTheDeviceValuesAndTheTimerGoesWithTheView()
        {
            using (var device = new Link("COM1"))
            using (var main = new MainWindow())
            {
                var real = main.View<Real>("form_Real");
                Assert.True(Ui.Get<Timer>(real, "timer1").Enabled);

                Ui.Click(real, "timer1_Tick");
                Assert.Equal("25.0", Ui.Text(real, "LBL_TEMP"));
                Assert.Equal("50.0", Ui.Text(real, "LBL_HUM"));

                // The sensor file is read at every request, so this change shows at the next tick,
                // with the negative sign kept.
                File.WriteAllText(device.SensorFile, "-3.4 61.2");
                Ui.Click(real, "timer1_Tick");
                Assert.Equal("-3.4", Ui.Text(real, "LBL_TEMP"));
                Assert.Equal("61.2", Ui.Text(real, "LBL_HUM"));

                main.Open<Turn2Data>("LBL_TURN_MouseDown", "form_Turn2Data");
                Assert.False(Ui.Get<Timer>(real, "timer1").Enabled);
            }
        }

        [Fact]
        public void WithNothingAnsweringATickShowsTheFailure()
        {
            // With a null sensor, COM9 becomes a pseudo-terminal whose output goes only to
            // /dev/null, so no request is ever answered.
            using (new Link("COM9", null))
            {
                var port = new CComPort();
                port.Open(9, 9600, Parity.None, StopBits.One);
                // The view gets its own CComm_Modbus over this port, with no Form1 involved.
                using (var real = new Real { CComm_Modbus = new CComm_Modbus { ComPort = port } })
                {
                    real.Show();
                    Ui.Click(real, "timer1_Tick");
                    Assert.Equal("读取数据失败.", Ui.Text(real, "LBL_INFO1"));
                }
                port.Close();
            }
        }
    }
}
