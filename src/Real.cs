using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANTALIO
{
    /// <summary>
    /// 实时数据: the transmitter's live temperature and humidity, read once a second.
    /// </summary>
    public partial class Real : Form
    {
        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Set-only. It must be assigned before the view is shown, because the timer starts on Load.
        /// </summary>
        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }
        public Color theColor;

        public Real()
        {
            InitializeComponent();
            theColor = ColorTranslator.FromHtml("#577196");
        }

        private void Real_Load(object sender, EventArgs e)
        {
            LBL_INFO1.Text = "";
            LBL_TEMP.ForeColor = theColor;
            LBL_HUM.ForeColor = theColor;
            // The timer belongs to this view's components, so it is disposed with the view.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            float fTemp, fHum;
            byte recv = _com_modbus.ReadTH((byte)Form1._param.m_Addr, out fTemp, out fHum);
            LBL_INFO1.ForeColor = theColor;
            if (recv == 1)
            {
                LBL_TEMP.Text = fTemp.ToString("0.0");
                LBL_HUM.Text = fHum.ToString("0.0");
                LBL_INFO1.Text = "";
            }
            else if (recv == 255)
            {
                LBL_INFO1.Text = "通讯地址错误.";
            }
            else
            {
                LBL_INFO1.Text = "读取数据失败.";
            }
        }
    }
}
