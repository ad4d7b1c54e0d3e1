using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace LANTALIO
{
    /// <summary>
    /// 串口设置: the PC side of the serial link. 打开串口 hands the settings to Form1, which saves
    /// them and reopens the port.
    /// </summary>
    public partial class ComSet : Form
    {
        public delegate void ParamChangedEventHandler(object sender, ParamChangedEventArgs e);

        public class ParamChangedEventArgs : EventArgs
        {
            public CommParam EParam;

            public ParamChangedEventArgs(CommParam param)
            {
                EParam = param;
            }
        }

        public event ParamChangedEventHandler ParamChanged;

        private CommParam _param;
        public Color theColor;

        public ComSet(CommParam param)
        {
            InitializeComponent();
            // Fields this view does not show (interval, parameter and calibration blocks) pass
            // through unchanged.
            _param = param;
            theColor = ColorTranslator.FromHtml("#577196");
        }

        private void ComSet_Load(object sender, EventArgs e)
        {
            LBL_OPEN.BackColor = theColor;
            LBL_OPEN.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            /// 串口号 COM1 ~ COM16
            CBB_PORT.SelectedIndex = _param.m_ComPort - 1;
            /// 波特率
            CBB_BAUD.SelectedIndex = CBB_BAUD.Items.IndexOf(_param.m_Baudrate.ToString());
            /// 校验: the list follows Parity's None, Odd, Even values
            CBB_PARITY.SelectedIndex = (int)_param.m_Parity;
            /// 停止位
            CBB_STOPBITS.SelectedIndex = _param.m_StopBits == StopBits.Two ? 1 : 0;
            /// 地址
            TB_ADDR.Text = _param.m_Addr.ToString();
        }

        private void LBL_OPEN_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_OPEN.BackColor = theColor;
            LBL_OPEN.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            if (!CArithmetic.isNumberic(TB_ADDR.Text))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "地址应为数字.";
                return;
            }
            int resultInt;
            bool result = int.TryParse(TB_ADDR.Text, out resultInt);
            if (!result)
            {
                LBL_INFO1.Text = "地址格式错误.";
                return;
            }

            _param.m_ComPort = CBB_PORT.SelectedIndex + 1;
            _param.m_Baudrate = int.Parse(CBB_BAUD.Text);
            _param.m_Parity = (Parity)CBB_PARITY.SelectedIndex;
            _param.m_StopBits = CBB_STOPBITS.SelectedIndex == 1 ? StopBits.Two : StopBits.One;
            _param.m_Addr = resultInt;

            if (ParamChanged != null)
            {
                ParamChanged(this, new ParamChangedEventArgs(_param));
            }
        }

        private void LBL_OPEN_MouseLeave(object sender, EventArgs e)
        {
            LBL_OPEN.BackColor = theColor;
            LBL_OPEN.ForeColor = Color.White;
        }

        private void LBL_OPEN_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_OPEN.BackColor = Color.White;
            LBL_OPEN.ForeColor = theColor;
        }
    }
}
