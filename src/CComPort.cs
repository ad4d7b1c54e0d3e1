/*
 * Wraps a SerialPort for request/reply exchanges on a COMn port. Open configures and opens the
 * port and clears stale buffered bytes. Write sends a frame and then pauses 200 ms so the reply
 * can build up. The parameterless Read then blocks for the first byte and drains whatever keeps
 * arriving, up to 256 bytes, with ReadTimeout bounding that first wait. Errors on these paths are
 * swallowed and show up only as a false or empty result.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace LANTALIO
{
    /*通信串口*/
    public class CComPort
    {
        private SerialPort _port = new SerialPort();

        public bool m_Stat = false;
        public byte[] m_TempData = new byte[0];
   
        /// <summary>
        /// Errors from the port are ignored here: a failed set keeps the old timeout, and a failed
        /// get reports 100.
        /// </summary>
        public int ReadTimeout
        {
            set
            {
                try
                {
                    _port.ReadTimeout = value;
                }
                catch
                {
                }
            }

            get
            {
                try
                {
                    return _port.ReadTimeout;
                }
                catch
                {
                    return 100;
                }
            }
        }

        public bool IsOpen
        {
            get
            {
                return _port.IsOpen;
            }
        }

        public bool Open(int comPort, int baudrate, Parity parity, int byteSize, StopBits stopBits)
        {
            // Port numbers start at 1, giving names such as COM1; 0 or less fails without touching
            // the port.
            if (comPort < 1) return false;

            // Closing first lets the same object be reopened with new settings.
            if (_port.IsOpen) _port.Close();

            _port.PortName = "COM" + comPort.ToString();
            _port.BaudRate = baudrate;
            _port.Parity = parity;
            _port.DataBits = byteSize;
            _port.StopBits = stopBits;
            // One second is the default wait for a reply's first byte; the exchange methods in
            // CComm_Modbus set their own before each read.
            _port.ReadTimeout = 1000;
            _port.WriteBufferSize = 1024;
            _port.ReadBufferSize = 1024;
            _port.RtsEnable = true; 
            _port.DtrEnable = true;
            try
            {
                _port.Open();
                // Bytes queued before opening are dropped so the first reply read is not mixed
                // with old data.
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
            }
            catch
            {
            }
            // An open failure is caught above, so success is reported only through IsOpen.
            return _port.IsOpen;
        }
        /// <summary>
        /// Returns empty at once if nothing is pending, and three 0xFF bytes if a read times out.
        /// It keeps reading until at least NumBytes have arrived and the line is idle, or until 256
        /// bytes have been read.
        /// </summary>
        public byte[] Read(int NumBytes)
        {
            byte[] rcv;
            rcv = new byte[0];
            if (_port.IsOpen)
            {
                if (_port.BytesToRead > 0)
                {
                    try
                    {

                        byte[] readBuffer = new byte[256];

                        int len = 0;
                        // The first call returns at once because bytes are pending. The loop then
                        // keeps reading while data is queued or fewer than NumBytes have come.
                        // E.g. with NumBytes 8 and 3 bytes in, it blocks for more even on an idle
                        // line, and on a timeout the partial data is dropped.
                        len = _port.Read(readBuffer, len, 1);
                        while ((_port.BytesToRead > 0 || len < NumBytes) && len < readBuffer.Length)
                        {

                            len += _port.Read(readBuffer, len, readBuffer.Length - len);
                            Thread.Sleep(5);
                        }

                        byte[] rcv2 = new byte[len];
                        Array.Copy(readBuffer, rcv2, len);
                        return rcv2;
                    }
                    catch (TimeoutException)
                    {
                        rcv = new byte[3];
                        rcv[0] = 0xff;
                        rcv[1] = 0xff;
                        rcv[2] = 0xff;
                    }
                }
            }
            return rcv;
        }
        public bool Open(int comPort, int baudrate, Parity parity, StopBits stopbits)
        {
            // Keeps whatever data bits the port already has; for a new SerialPort that is 8.
            return Open(comPort, baudrate, parity, _port.DataBits, stopbits);
        }

        public void Close()
        {
            try
            {
                if (_port.IsOpen)
                {
                    _port.Close();
                }
            }
            catch (Exception)
            {
            }

        }

        public byte[] Read()
        {
            try
            {
                byte[] readBuffer = new Byte[256];
                int len = 0;
                // Blocks up to ReadTimeout for the first byte; a timeout or a closed port lands in
                // the catch and yields an empty array.
                len = _port.Read(readBuffer, len, 1);

                while (_port.BytesToRead > 0 && len < readBuffer.Length)
                {
                    len += _port.Read(readBuffer, len, readBuffer.Length - len);
                    // The pause lets more bytes of the same frame arrive; the loop ends at the
                    // first check that finds nothing pending.
                    System.Threading.Thread.Sleep(6);
                }

                byte[] rcv2 = new byte[len];
                Array.Copy(readBuffer, rcv2, len);
                return rcv2;
            }
            catch
            {
                return new byte[0];
            }
        }

        public void Write(byte[] bytes)
        {
            try
            {
                _port.Write(bytes, 0, bytes.Length);
                // Callers read straight after writing, and that read stops once nothing is
                // pending, so this pause gives the whole reply time to arrive.
                System.Threading.Thread.Sleep(200);
            }
            catch
            {
            }
        }
        public void Write(byte[] bytes, int len)
        {
            try
            {
                // Only the first len bytes go out, letting callers send part of a larger buffer.
                _port.Write(bytes, 0, len);
                System.Threading.Thread.Sleep(200);
            }
            catch
            {
            }
        }
    }
}
