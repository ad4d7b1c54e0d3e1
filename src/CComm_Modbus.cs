/*
 * Drives a sensor device over the serial link with Modbus RTU style frames. Each method builds a
 * request of address byte, function code and payload, appends CalCrc16 low byte first, writes it
 * through ComPort, sets the read timeout and reads the reply into m_rsp. A reply is accepted only
 * if it is long enough, echoes the request's first two bytes and carries a matching CRC, with
 * register values sent big-endian. Read methods return 1 on success, 255 for a five-byte reply
 * whose second and third bytes are 0x80 and 0x00, and 0 otherwise, filling their outputs with
 * fixed defaults on failure; write methods return a bool. ComPort must hold an open port before
 * any call.
 */
using System;
using System.Text;
namespace LANTALIO
{
    /*通信模块*/
    public class CComm_Modbus
    {
        private CComPort _comPort = null;
        /// <summary>
        /// Holds the most recent reply; each exchange overwrites it, so it means something only
        /// until the next call.
        /// </summary>
        private byte[] m_rsp = new byte[0];
       
        /// <summary>
        /// Every exchange dereferences this port, so it must be assigned before the first call.
        /// </summary>
        public CComPort ComPort
        {
            set
            {
                _comPort = value;
            }

            get
            {
                return _comPort;
            }
        }
        public byte ReadParameterCfg(byte addr, out ParameterCfg paramterCfg)
        {
            byte[] tmpData = new byte[8];
            ushort crc;

            // Function 0x03 reads 0x000A (10) holding registers from 0x0000. The reply is 3 header
            // bytes, 20 data bytes and 2 CRC bytes, 25 = 0x19 in all, which is the length checked
            // below.
            tmpData[0] = 0xf8; tmpData[1] = 0x03; tmpData[2] = 0x00; tmpData[3] = 0x00; tmpData[4] = 0x00; tmpData[5] = 0x0A;
            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            // The CRC goes low byte first, as Modbus RTU frames carry it.
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            // Read returns as soon as the line is quiet after its 6 ms pause, so a reply split by
            // a longer gap arrives short and fails the length or CRC test.
            m_rsp = _comPort.Read();

            // A short reply, including the empty one Read gives on a timeout, yields the defaults:
            // address 1 and every other field 0.
            if (m_rsp.Length < 0x19)
            {
                paramterCfg.s16Addr = 1;
                paramterCfg.s16Baud = 0;
                paramterCfg.s16Parity = 0;
                paramterCfg.s16StopBits = 0;

                paramterCfg.s16Temp = 0;
                paramterCfg.s16TempModify = 0;
                paramterCfg.s16Hum = 0;
                paramterCfg.s16HumModify = 0;
                paramterCfg.s16TempAlarmL = 0;
                paramterCfg.s16TempAlarmH = 0;
                paramterCfg.s16HumAlarmL = 0;
                paramterCfg.s16HumAlarmH = 0;

                // The length test comes first, so m_rsp[1] and m_rsp[2] are read only when five
                // bytes exist.
                if (m_rsp.Length == 5 && m_rsp[1] == 0x80 && m_rsp[2] == 0x00)
                {
                    return 255;
                }
                else
                {
                    return 0;
                }
            }
            // The CRC covers every byte but the last two, which hold it low byte first, hence the
            // last*256 + second-last rebuild in the comparison.
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                paramterCfg.s16Addr = 1;
                paramterCfg.s16Baud = 0;
                paramterCfg.s16Parity = 0;
                paramterCfg.s16StopBits = 0;

                paramterCfg.s16Temp = 0;
                paramterCfg.s16TempModify = 0;
                paramterCfg.s16Hum = 0;
                paramterCfg.s16HumModify = 0;
                paramterCfg.s16TempAlarmL = 0;
                paramterCfg.s16TempAlarmH = 0;
                paramterCfg.s16HumAlarmL = 0;
                paramterCfg.s16HumAlarmH = 0;
                return 0;
            }

            // Each register arrives high byte first. Putting it in val[1] and the low byte in
            // val[0] suits BitConverter on a little-endian host; e.g. 0x00 0x09 gives 9 and 0xFF
            // 0x38 gives -200.
            byte[] val = new byte[2];
            //addr
            val[1] = m_rsp[3];
            val[0] = m_rsp[4];
            paramterCfg.s16Addr = BitConverter.ToInt16(val, 0);
            
            //baudrate
            val[1] = m_rsp[5];
            val[0] = m_rsp[6];
            paramterCfg.s16Baud = BitConverter.ToInt16(val, 0);

            //parity
            val[1] = m_rsp[7];
            val[0] = m_rsp[8];
            paramterCfg.s16Parity = BitConverter.ToInt16(val, 0);

            //stopbits
            val[1] = m_rsp[9];
            val[0] = m_rsp[10];
            paramterCfg.s16StopBits = BitConverter.ToInt16(val, 0);

            // Registers 4 and 5 are the two corrections that SetTHModify writes at 0x0004, and
            // registers 6 to 9 are the alarm limits that SetAlarmParameter writes at 0x0006.
            val[1] = m_rsp[11];
            val[0] = m_rsp[12];
            paramterCfg.s16TempModify = BitConverter.ToInt16(val, 0);

            val[1] = m_rsp[13];
            val[0] = m_rsp[14];
            paramterCfg.s16HumModify = BitConverter.ToInt16(val, 0);

            val[1] = m_rsp[15];
            val[0] = m_rsp[16];
            paramterCfg.s16TempAlarmL = BitConverter.ToInt16(val, 0);

            val[1] = m_rsp[17];
            val[0] = m_rsp[18];
            paramterCfg.s16TempAlarmH = BitConverter.ToInt16(val, 0);

            val[1] = m_rsp[19];
            val[0] = m_rsp[20];
            paramterCfg.s16HumAlarmL = BitConverter.ToInt16(val, 0);

            val[1] = m_rsp[21];
            val[0] = m_rsp[22];
            paramterCfg.s16HumAlarmH = BitConverter.ToInt16(val, 0);


            // Temperature and humidity are not among these registers, so they are zeroed; ReadTH
            // and ReadTH_Ex fetch them.
            paramterCfg.s16Temp = 0;
            paramterCfg.s16Hum = 0;

            return 1;
        }

        public void LedTest()
        {
            byte[] tmpData = new byte[5];

            // Unlike the other requests this one goes to address 0x01, and no reply is read, so
            // the call cannot report failure.
            tmpData[0] = 0x01; tmpData[1] = 0x25; tmpData[2] = 0x00;
            ushort crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
        }
        
        public byte ReadBDCfg(byte addr, out BDCfg bdCfg)
        {
            byte[] tmpData = new byte[8];
            ushort crc;

            // This is the same 10-register read as ReadParameterCfg but from 0x0100, so the same
            // 25-byte length applies.
            tmpData[0] = 0xf8; tmpData[1] = 0x03; tmpData[2] = 0x01; tmpData[3] = 0x00; tmpData[4] = 0x00; tmpData[5] = 0x0A;
            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 0x19)
            {
                // On failure the temperature outputs default to -200 and 800, the humidity outputs
                // to 0 and 1000, and the calibration points to 0.
                bdCfg.s16TempOutL = -200;
                bdCfg.s16TempOutH = 800;
                bdCfg.s16HumOutL = 0;
                bdCfg.s16HumOutH = 1000;
                bdCfg.s16HumBD1Theory = 0;
                bdCfg.s16HumBD1Real = 0;
                bdCfg.s16HumBD2Theory = 0;
                bdCfg.s16HumBD2Real = 0;
                bdCfg.s16HumBD3Theory = 0;
                bdCfg.s16HumBD3Real = 0;
                
                if (m_rsp.Length == 5 && m_rsp[1] == 0x80 && m_rsp[2] == 0x00)
                {
                    return 255;
                }
                else
                {
                    return 0;
                }
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                bdCfg.s16TempOutL = -200;
                bdCfg.s16TempOutH = 800;
                bdCfg.s16HumOutL = 0;
                bdCfg.s16HumOutH = 1000;
                bdCfg.s16HumBD1Theory = 0;
                bdCfg.s16HumBD1Real = 0;
                bdCfg.s16HumBD2Theory = 0;
                bdCfg.s16HumBD2Real = 0;
                bdCfg.s16HumBD3Theory = 0;
                bdCfg.s16HumBD3Real = 0;
                return 0;
            }
            
            byte[] val = new byte[2];
            //TempOutL
            val[1] = m_rsp[3];
            val[0] = m_rsp[4];
            bdCfg.s16TempOutL = BitConverter.ToInt16(val, 0);

            //TempOutH
            val[1] = m_rsp[5];
            val[0] = m_rsp[6];
            bdCfg.s16TempOutH = BitConverter.ToInt16(val, 0);

            //HumOutL
            val[1] = m_rsp[7];
            val[0] = m_rsp[8];
            bdCfg.s16HumOutL = BitConverter.ToInt16(val, 0);

            //HumOutH
            val[1] = m_rsp[9];
            val[0] = m_rsp[10];
            bdCfg.s16HumOutH = BitConverter.ToInt16(val, 0);

            //HumBD1Theory
            val[1] = m_rsp[11];
            val[0] = m_rsp[12];
            bdCfg.s16HumBD1Theory = BitConverter.ToInt16(val, 0);

            //HumBD1Real
            val[1] = m_rsp[13];
            val[0] = m_rsp[14];
            bdCfg.s16HumBD1Real = BitConverter.ToInt16(val, 0);

            //HumBD2Theory
            val[1] = m_rsp[15];
            val[0] = m_rsp[16];
            bdCfg.s16HumBD2Theory = BitConverter.ToInt16(val, 0);

            //HumBD2Real
            val[1] = m_rsp[17];
            val[0] = m_rsp[18];
            bdCfg.s16HumBD2Real = BitConverter.ToInt16(val, 0);

            //HumBD3Theory
            val[1] = m_rsp[19];
            val[0] = m_rsp[20];
            bdCfg.s16HumBD3Theory = BitConverter.ToInt16(val, 0);

            //HumBD3Real
            val[1] = m_rsp[21];
            val[0] = m_rsp[22];
            bdCfg.s16HumBD3Real = BitConverter.ToInt16(val, 0);

            return 1;
        }

        public byte ReadTH_Ex(byte addr, out short Temp, out short Hum)
        {
            byte[] tmpData = new byte[8];
            ushort crc;

            // Reads 2 registers from 0x0020, for a 9-byte reply of 3 header, 4 data and 2 CRC
            // bytes, with a 500 ms wait for the first byte.
            tmpData[0] = 0xf8; tmpData[1] = 0x03; tmpData[2] = 0x00; tmpData[3] = 0x20; tmpData[4] = 0x00; tmpData[5] = 0x02;
            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 500;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 0x09)
            {
                Temp = 0;
                Hum = 0;
                if (m_rsp.Length == 5 && m_rsp[1] == 0x80 && m_rsp[2] == 0x00)
                {
                    return 255;
                }
                else
                {
                    return 0;
                }
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                Temp = 0;
                Hum = 0;
                return 0;
            }

            byte[] val = new byte[2];
            //temp
            val[1] = m_rsp[3];
            val[0] = m_rsp[4];
            Temp = BitConverter.ToInt16(val, 0);

            //hum
            val[1] = m_rsp[5];
            val[0] = m_rsp[6];
            Hum = BitConverter.ToInt16(val, 0);
            return 1;
        }

        public byte ReadTH(byte addr, out float fTemp, out float fHum)
        {
            byte[] tmpData = new byte[5];
            ushort crc;
            
            // Function 0x33 sends a single 0x00 byte. The reply must hold two 4-byte floats after
            // the 3 header bytes, 3+8+2 = 13 = 0xD bytes.
            tmpData[0] = 0xF8; tmpData[1] = 0x33; tmpData[2] = 0x00;
            crc = CArithmetic.CalCrc16(tmpData, 3);
            tmpData[3] = (byte)crc;
            tmpData[4] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 500;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 0xD)
            {
                fTemp = 0;
                fHum = 0;

                if (m_rsp.Length == 5 && m_rsp[1] == 0x80 && m_rsp[2] == 0x00)
                {
                    return 255;
                }
                else
                {
                    return 0;
                }
            }

            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                fTemp = 0;
                fHum = 0;
                return 0;
            }

            byte[] val = new byte[4];
            
            // The float bytes are copied in arrival order, not swapped as the shorts are, so
            // ToSingle reads them in host order.
            val[0] = m_rsp[3];
            val[1] = m_rsp[4];
            val[2] = m_rsp[5];
            val[3] = m_rsp[6];
            fTemp = BitConverter.ToSingle(val, 0);
            val[0] = m_rsp[7];
            val[1] = m_rsp[8];
            val[2] = m_rsp[9];
            val[3] = m_rsp[10];
            fHum = BitConverter.ToSingle(val, 0);

            return 1;
        }
        
        /// <summary>
        /// Function 0x10 writes 2 registers starting at 0x0004 with a 4-byte payload. A reply is
        /// accepted once it has at least 8 bytes, echoes address and function, and passes the CRC.
        /// </summary>
        public bool SetTHModify(byte addr, ParameterCfg paramterCfg)
        {
            byte[] tmpData = new byte[13];
            ushort crc;

            // Byte 6 is the payload byte count: 2 registers times 2 bytes.
            tmpData[0] = 0xf8; tmpData[1] = 0x10; tmpData[2] = 0x00; tmpData[3] = 0x04; tmpData[4] = 0x00; tmpData[5] = 0x02; tmpData[6] = 0x04;
            byte[] bVal = new byte[2];
            // GetBytes returns host order, so on a little-endian host bVal[1] is the high byte and
            // goes first; e.g. -5 becomes 0xFF 0xFB.
            bVal = BitConverter.GetBytes(paramterCfg.s16TempModify);
            tmpData[7] = bVal[1];
            tmpData[8] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16HumModify);
            tmpData[9] = bVal[1];
            tmpData[10] = bVal[0];

           
            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            // A 0x10 reply echoes address, function, start and count plus the CRC, 8 bytes; only
            // address, function and CRC are compared.
            if (m_rsp.Length < 8)
            {
                return false;
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool SeAddr(byte newaddr)
        {
            byte[] tmpData = new byte[8];
            ushort crc;

            // Function 0x06 writes register 0x0000, the address register that ReadParameterCfg
            // reads, with the new address as its low byte and 0 as its high byte.
            tmpData[0] = 0xf8; tmpData[1] = 0x06; tmpData[2] = 0x00; tmpData[3] = 0x00; tmpData[4] = 0x00; tmpData[5] = newaddr;
            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            // The 8-byte minimum matches the echo that a 0x06 write returns.
            if (m_rsp.Length < 8)
            {
                return false;
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool SetAlarm(byte stat)
        {
            byte[] tmpData = new byte[5];
            ushort crc;

            // Function 0x26 carries the single stat byte as it is; a reply needs at least 5 bytes.
            tmpData[0] = 0xf8; tmpData[1] = 0x26; tmpData[2] = stat;
            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 5)
            {
                return false;
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool SetAlarmParameter(ParameterCfg paramterCfg)
        {
            byte[] tmpData = new byte[17];
            ushort crc;

            // Writes 4 registers from 0x0006 with 8 data bytes, 7+8+2 = 17 bytes in all.
            tmpData[0] = 0xf8; tmpData[1] = 0x10; tmpData[2] = 0x00; tmpData[3] = 0x06; tmpData[4] = 0x00; tmpData[5] = 0x04; tmpData[6] = 0x08;
            byte[] bVal = new byte[2];
            // The limits are held in tenths, as the device registers are, and each short is sent
            // as it is, high byte first, e.g. 250 (25.0) = 0x00 0xFA.
            bVal = BitConverter.GetBytes(paramterCfg.s16TempAlarmL);
            tmpData[7] = bVal[1];
            tmpData[8] = bVal[0];
            
            bVal = BitConverter.GetBytes(paramterCfg.s16TempAlarmH);
            tmpData[9] = bVal[1];
            tmpData[10] = bVal[0];
 
            bVal = BitConverter.GetBytes(paramterCfg.s16HumAlarmL);
            tmpData[11] = bVal[1];
            tmpData[12] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16HumAlarmH);
            tmpData[13] = bVal[1];
            tmpData[14] = bVal[0];

            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 8)
            {
                return false;
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool SetParameter(ParameterCfg paramterCfg)
        {
            byte[] tmpData = new byte[21];
            ushort crc;

            // Writes the first 6 registers from 0x0000 with 12 bytes: address, baud, parity, stop
            // bits and the two corrections. The alarm registers after them are left to
            // SetAlarmParameter, and the frame is 7+12+2 = 21 bytes.
            tmpData[0] = 0xf8; tmpData[1] = 0x10; tmpData[2] = 0x00; tmpData[3] = 0x00; tmpData[4] = 0x00; tmpData[5] = 0x06; tmpData[6] = 0x0C;
            byte[] bVal = new byte[2];
            bVal = BitConverter.GetBytes(paramterCfg.s16Addr);
            tmpData[7] = bVal[1];
            tmpData[8] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16Baud);
            tmpData[9] = bVal[1];
            tmpData[10] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16Parity);
            tmpData[11] = bVal[1];
            tmpData[12] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16StopBits);
            tmpData[13] = bVal[1];
            tmpData[14] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16TempModify);
            tmpData[15] = bVal[1];
            tmpData[16] = bVal[0];

            bVal = BitConverter.GetBytes(paramterCfg.s16HumModify);
            tmpData[17] = bVal[1];
            tmpData[18] = bVal[0];

            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 8)
            {
                return false;
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool SeBDCfg(byte addr, BDCfg bdCfg)
        {
            byte[] tmpData = new byte[29];
            ushort crc;

            // Writes all 10 registers from 0x0100 with 20 (0x14) data bytes, the block ReadBDCfg
            // reads, for 7+20+2 = 29 bytes.
            tmpData[0] = 0xf8; tmpData[1] = 0x10; tmpData[2] = 0x01; tmpData[3] = 0x00; tmpData[4] = 0x00; tmpData[5] = 0x0A; tmpData[6] = 0x14;
            byte[] bVal = new byte[2];
            bVal = BitConverter.GetBytes(bdCfg.s16TempOutL);
            tmpData[7] = bVal[1];
            tmpData[8] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16TempOutH);
            tmpData[9] = bVal[1];
            tmpData[10] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumOutL);
            tmpData[11] = bVal[1];
            tmpData[12] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumOutH);
            tmpData[13] = bVal[1];
            tmpData[14] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumBD1Theory);
            tmpData[15] = bVal[1];
            tmpData[16] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumBD1Real);
            tmpData[17] = bVal[1];
            tmpData[18] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumBD2Theory);
            tmpData[19] = bVal[1];
            tmpData[20] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumBD2Real);
            tmpData[21] = bVal[1];
            tmpData[22] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumBD3Theory);
            tmpData[23] = bVal[1];
            tmpData[24] = bVal[0];

            bVal = BitConverter.GetBytes(bdCfg.s16HumBD3Real);
            tmpData[25] = bVal[1];
            tmpData[26] = bVal[0];

            crc = CArithmetic.CalCrc16(tmpData, tmpData.Length - 2);
            tmpData[tmpData.Length - 2] = (byte)crc;
            tmpData[tmpData.Length - 1] = (byte)(crc / 256);

            _comPort.Write(tmpData);
            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 8)
            {
                return false;
            }
            crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (tmpData[0] != m_rsp[0] || tmpData[1] != m_rsp[1] || crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }
        
        public bool ReadOutADData(int nChnl, int pos, byte[] data)
        {
            byte[] sendmsg=new byte[16];
            int len = 0;

            // Function 0x21 sends channel, position and the first two bytes of data. nChnl and pos
            // are cut to one byte, so 256 becomes 0, and data needs at least 2 bytes.
            sendmsg[0] = 0xF8; sendmsg[1] = 0x21; sendmsg[2] = (byte)nChnl; sendmsg[3] = (byte)pos; sendmsg[4] = data[0]; sendmsg[5] = data[1];

            ushort cs = CArithmetic.CalCrc16(sendmsg, 6);
            sendmsg[6] = (byte)cs;
            sendmsg[7] = (byte)(cs / 256);

            // Only these 8 bytes of the 16-byte buffer are sent.
            len = 8;
            _comPort.Write(sendmsg, len);

            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            // Four bytes is the least that holds the echoed address and function plus a CRC.
            // Nothing from the reply is copied into data.
            if (m_rsp.Length < 4)
            {
                return false;
            }

            ushort rcv_crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (sendmsg[0] != m_rsp[0] || sendmsg[1] != m_rsp[1] || rcv_crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool WriteOutADData(int nChnl, int pos, byte[] data)
        {
            byte[] sendmsg=new byte[32];
            int len = 0;

            // Function 0x22 sends channel, position and four data bytes, 10 bytes with the CRC;
            // data needs at least 4 bytes.
            sendmsg[0] = 0xF8; sendmsg[1] = 0x22; sendmsg[2] = (byte)nChnl; sendmsg[3] = (byte)pos; sendmsg[4] = data[0]; sendmsg[5] = data[1]; sendmsg[6] = data[2]; sendmsg[7] = data[3];

            ushort cs = CArithmetic.CalCrc16(sendmsg, 8);
            sendmsg[8] = (byte)cs;
            sendmsg[9] = (byte)(cs / 256);

            len = 10;
            _comPort.Write(sendmsg, len);

            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 4)
            {
                return false;
            }

            ushort rcv_crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (sendmsg[0] != m_rsp[0] || sendmsg[1] != m_rsp[1] || rcv_crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool SetTHOutData(int nChnl, byte[] data)
        {
            byte[] sendmsg = new byte[9];
            int len = 0;

            // Function 0x55 sends channel and four data bytes with no position, 9 bytes with the
            // CRC.
            sendmsg[0] = 0xF8; sendmsg[1] = 0x55; sendmsg[2] = (byte)nChnl; sendmsg[3] = data[0]; sendmsg[4] = data[1]; sendmsg[5] = data[2]; sendmsg[6] = data[3];

            ushort cs = CArithmetic.CalCrc16(sendmsg, 7);
            sendmsg[7] = (byte)cs;
            sendmsg[8] = (byte)(cs / 256);

            len = 9;
            _comPort.Write(sendmsg, len);

            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            // A four-byte floor keeps the m_rsp[1] index and both CRC bytes in range.
            if (m_rsp.Length < 4)
            {
                return false;
            }

            ushort rcv_crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (sendmsg[0] != m_rsp[0] || sendmsg[1] != m_rsp[1] || rcv_crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }
        
        public bool WriteTestOutADData(int nChnl, int pos, byte[] data)
        {
            byte[] sendmsg=new byte[32];
            int len = 0;
            
            // Function 0x23 sends channel and the first four bytes of data; Array.Copy throws if
            // data holds fewer.
            sendmsg[0] = 0xF8; sendmsg[1] = 0x23; sendmsg[2] = (byte)nChnl;  Array.Copy(data, 0,sendmsg,3,4);
            
            ushort cs = CArithmetic.CalCrc16(sendmsg, 7);
            sendmsg[7] = (byte)cs;
            sendmsg[8] = (byte)(cs / 256);

            len = 9;
            _comPort.Write(sendmsg, len);

            // This exchange waits 1.5 s for the first reply byte, longer than the others.
            _comPort.ReadTimeout = 1500;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 4)
            {
                return false;
            }

            ushort rcv_crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (sendmsg[0] != m_rsp[0] || sendmsg[1] != m_rsp[1] || rcv_crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }

        public bool Debug(byte type)
        {
            byte[] sendmsg = new byte[32];
            int len = 0;

            // Function 0x24 sends the type byte alone; the reply must be at least 5 bytes, as long
            // as the request.
            sendmsg[0] = 0xF8; sendmsg[1] = 0x24; sendmsg[2] = type;

            ushort cs = CArithmetic.CalCrc16(sendmsg, 3);
            sendmsg[3] = (byte)cs;
            sendmsg[4] = (byte)(cs / 256);

            len = 5;
            _comPort.Write(sendmsg, len);

            _comPort.ReadTimeout = 1000;
            m_rsp = _comPort.Read();

            if (m_rsp.Length < 5)
            {
                return false;
            }

            ushort rcv_crc = CArithmetic.CalCrc16(m_rsp, m_rsp.Length - 2);

            if (sendmsg[0] != m_rsp[0] || sendmsg[1] != m_rsp[1] || rcv_crc != (ushort)(m_rsp[m_rsp.Length - 1] * 256 + m_rsp[m_rsp.Length - 2]))
            {
                return false;
            }

            return true;
        }
    }
}
