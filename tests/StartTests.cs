/*
 * Tests the serial and Modbus layer against simulated lines. Each test opens a CComPort by port
 * number and wraps it in a CComm_Modbus to write or read device blocks, then closes it. The
 * startup test first stores a calibration block on the device, then builds MainWindow. It checks
 * the saved communication defaults and that the device block reached Form1._param. Other tests
 * cover the Modbus CRC, the length check when unpacking a struct, read buffer limits, and what
 * reads return when no device answers.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace LANTALIO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartSavesTheDefaultsOpensThePortAndTakesTheDeviceBlocks()
        {
            using (new Link("COM1"))
            {
                // A calibration block unlike the defaults, so that taking it in shows.
                var port = new CComPort();
                port.Open(1, 9600, Parity.None, StopBits.One);
                var modbus = new CComm_Modbus { ComPort = port };
                Assert.True(modbus.SeBDCfg(1, new BDCfg { s16TempOutL = -400, s16TempOutH = 1200, s16HumOutH = 1000 }));
                // The port is closed before MainWindow is built, because the window then opens the
                // same line itself.
                port.Close();

                using (var main = new MainWindow())
                {
                    Assert.Equal("串口打开成功.", Ui.Text(main.Form, "LBL_INFO"));
                    CommParam saved = Ui.Saved();
                    Assert.Equal(1, saved.m_ComPort);
                    Assert.Equal(9600, saved.m_Baudrate);
                    // Port 1, 9600 baud, interval 5 and the alarm limit 600 are defaults. The -400
                    // and 1200 outputs can only come from the block written to the device above.
                    Assert.Equal(5, saved.m_Intvl);
                    Assert.Equal(600, Form1._param.m_ParameterCfg.s16TempAlarmH);
                    Assert.Equal(-400, Form1._param.m_BDCfg.s16TempOutL);
                    Assert.Equal(1200, Form1._param.m_BDCfg.s16TempOutH);
                }
            }
        }

        [Fact]
        public void CalCrc16GivesTheModbusCrcLowByteFirst()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A };
            ushort crc = CArithmetic.CalCrc16(frame, frame.Length);
            // Worked example: the Modbus request 01 03 00 00 00 0A has CRC 0xCDC5, so the low byte
            // 0xC5 comes first and 0xCD second.
            Assert.Equal(0xC5, (byte)crc);
            Assert.Equal(0xCD, crc / 256);
        }

        [Fact]
        public void ArrayToStructRefusesAnArrayShorterThanTheStruct()
        {
            object cfg = new BDCfg();
            // Twenty bytes are fewer than BDCfg needs, so the call must throw an ArgumentException
            // or a subclass of it.
            Assert.ThrowsAny<ArgumentException>(() => CArithmetic.ArrayToStruct(new byte[20], ref cfg, 2));
        }

        [Fact]
        public void ReadsStopAtTheirBufferWhenTheLineSendsMore()
        {
            using (new Link("COM8", null, "PTY,link={0}.peer,raw,echo=0 PTY,link={0},raw,echo=0"))
            {
                var port = new CComPort();
                Assert.True(port.Open(8, 9600, Parity.None, StopBits.One));
                // Writing 600 bytes to the peer end puts more on the line than one read may
                // return, and the pause lets them arrive first.
                File.WriteAllBytes("COM8.peer", new byte[600]);
                Thread.Sleep(500);
                foreach (Func<byte[]> read in new Func<byte[]>[] { () => port.Read(), () => port.Read(300) })
                {
                    // Each read runs on a task with a five-second limit, so a read that blocks
                    // fails the test instead of hanging it. Both the default read and the request
                    // for 300 bytes stop at 256.
                    var reading = Task.Run(read);
                    Assert.True(reading.Wait(5000));
                    Assert.Equal(256, reading.Result.Length);
                }
                port.Close();
            }
        }

        [Fact]
        public void SetTHModifyWritesTheOffsetRegistersOnly()
        {
            using (new Link("COM1"))
            {
                var port = new CComPort();
                port.Open(1, 9600, Parity.None, StopBits.One);
                var modbus = new CComm_Modbus { ComPort = port };
                // Only the two offsets are set in the block. The read-back shows that parity and
                // stop bits are still 0, so those registers were not written. ReadParameterCfg
                // returns 1 when the read succeeds.
                Assert.True(modbus.SetTHModify(1, new ParameterCfg { s16TempModify = 12, s16HumModify = -5 }));
                ParameterCfg device;
                Assert.Equal(1, modbus.ReadParameterCfg(1, out device));
                port.Close();
                Assert.Equal(12, device.s16TempModify);
                Assert.Equal(-5, device.s16HumModify);
                Assert.Equal(0, device.s16Parity);
                Assert.Equal(0, device.s16StopBits);
            }
        }

        [Fact]
        public void WithNoDeviceOnTheLinkReadsGiveZeroAndTheirFallbackValues()
        {
            using (new Link("COM9", null))
            {
                var port = new CComPort();
                Assert.True(port.Open(9, 9600, Parity.None, StopBits.One));
                var modbus = new CComm_Modbus { ComPort = port };
                ParameterCfg parameterCfg;
                BDCfg bdCfg;
                // With nothing answering, both reads return 0 but still fill their out blocks with
                // address 1, a zero alarm limit and the output ranges -200 to 800 and up to 1000.
                // SetParameter with that block then reports false.
                Assert.Equal(0, modbus.ReadParameterCfg(1, out parameterCfg));
                Assert.Equal(1, parameterCfg.s16Addr);
                Assert.Equal(0, parameterCfg.s16TempAlarmH);
                Assert.Equal(0, modbus.ReadBDCfg(1, out bdCfg));
                Assert.Equal(-200, bdCfg.s16TempOutL);
                Assert.Equal(800, bdCfg.s16TempOutH);
                Assert.Equal(1000, bdCfg.s16HumOutH);
                Assert.False(modbus.SetParameter(parameterCfg));
                port.Close();
            }
        }
    }
}
