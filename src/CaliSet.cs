using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANTALIO
{
    /// <summary>
    /// 标定设置: the calibration block (registers 0x0100 to 0x0109), shown x0.1.
    /// </summary>
    public partial class CaliSet : Form
    {
        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Set-only. It must be assigned before 读取 or 写入 is clicked.
        /// </summary>
        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }
        public Color theColor;

        public CaliSet()
        {
            InitializeComponent();
            theColor = ColorTranslator.FromHtml("#577196");
        }

        /// <summary>
        /// Form1 leaves the calibration view through this rather than Close.
        /// </summary>
        public void CaliSet_Out()
        {
            this.Close();
        }

        private void CaliSet_Load(object sender, EventArgs e)
        {
            LBL_READ.BackColor = theColor;
            LBL_READ.ForeColor = Color.White;
            LBL_WRITE.BackColor = theColor;
            LBL_WRITE.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            ShowBDCfg();
        }

        private void ShowBDCfg()
        {
            BDCfg bdCfg = Form1._param.m_BDCfg;
            TB_TEMPOUTL.Text = (bdCfg.s16TempOutL * 0.1).ToString();
            TB_TEMPOUTH.Text = (bdCfg.s16TempOutH * 0.1).ToString();
            TB_HUMOUTL.Text = (bdCfg.s16HumOutL * 0.1).ToString();
            TB_HUMOUTH.Text = (bdCfg.s16HumOutH * 0.1).ToString();
            TB_HUMBD1THEORY.Text = (bdCfg.s16HumBD1Theory * 0.1).ToString();
            TB_HUMBD1REAL.Text = (bdCfg.s16HumBD1Real * 0.1).ToString();
            TB_HUMBD2THEORY.Text = (bdCfg.s16HumBD2Theory * 0.1).ToString();
            TB_HUMBD2REAL.Text = (bdCfg.s16HumBD2Real * 0.1).ToString();
            TB_HUMBD3THEORY.Text = (bdCfg.s16HumBD3Theory * 0.1).ToString();
            TB_HUMBD3REAL.Text = (bdCfg.s16HumBD3Real * 0.1).ToString();
        }

        private void LBL_READ_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_READ.BackColor = theColor;
            LBL_READ.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            LBL_INFO1.ForeColor = theColor;
            BDCfg buf;
            byte recv = _com_modbus.ReadBDCfg((byte)Form1._param.m_Addr, out buf);
            if (recv == 1)
            {
                Form1._param.m_BDCfg = buf;
                LBL_INFO1.Text = "读取标定参数成功.";
            }
            else if (recv == 255)
            {
                LBL_INFO1.Text = "通讯地址错误.";
                return;
            }
            else
            {
                LBL_INFO1.Text = "读取标定参数失败.";
                return;
            }
            ShowBDCfg();
        }

        /// <summary>
        /// Every box is checked before anything is stored or sent; the values go out x10.
        /// </summary>
        private void LBL_WRITE_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_WRITE.BackColor = theColor;
            LBL_WRITE.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            TextBox[] boxes = { TB_TEMPOUTL, TB_TEMPOUTH, TB_HUMOUTL, TB_HUMOUTH, TB_HUMBD1THEORY, TB_HUMBD1REAL, TB_HUMBD2THEORY, TB_HUMBD2REAL, TB_HUMBD3THEORY, TB_HUMBD3REAL };
            Label[] names = { label1, label2, label3, label4, label5, label6, label7, label8, label9, label10 };
            short[] values = new short[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                double value;
                if (!CArithmetic.isNumberic(boxes[i].Text))
                {
                    LBL_INFO1.ForeColor = Color.Red;
                    LBL_INFO1.Text = names[i].Text + "应为数字.";
                    return;
                }
                if (!double.TryParse(boxes[i].Text, out value))
                {
                    LBL_INFO1.ForeColor = Color.Red;
                    LBL_INFO1.Text = names[i].Text + "格式错误.";
                    return;
                }
                values[i] = (short)Math.Round(value * 10);
            }

            Form1._param.m_BDCfg.s16TempOutL = values[0];
            Form1._param.m_BDCfg.s16TempOutH = values[1];
            Form1._param.m_BDCfg.s16HumOutL = values[2];
            Form1._param.m_BDCfg.s16HumOutH = values[3];
            Form1._param.m_BDCfg.s16HumBD1Theory = values[4];
            Form1._param.m_BDCfg.s16HumBD1Real = values[5];
            Form1._param.m_BDCfg.s16HumBD2Theory = values[6];
            Form1._param.m_BDCfg.s16HumBD2Real = values[7];
            Form1._param.m_BDCfg.s16HumBD3Theory = values[8];
            Form1._param.m_BDCfg.s16HumBD3Real = values[9];

            LBL_INFO1.ForeColor = theColor;
            if (!_com_modbus.SeBDCfg((byte)Form1._param.m_Addr, Form1._param.m_BDCfg))
            {
                LBL_INFO1.Text = "写入标定参数失败.";
            }
            else
            {
                LBL_INFO1.Text = "写入标定参数成功.";
            }
        }

        private void LBL_READ_MouseLeave(object sender, EventArgs e)
        {
            LBL_READ.BackColor = theColor;
            LBL_READ.ForeColor = Color.White;
        }

        private void LBL_READ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_READ.BackColor = Color.White;
            LBL_READ.ForeColor = theColor;
        }

        private void LBL_WRITE_MouseLeave(object sender, EventArgs e)
        {
            LBL_WRITE.BackColor = theColor;
            LBL_WRITE.ForeColor = Color.White;
        }

        private void LBL_WRITE_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_WRITE.BackColor = Color.White;
            LBL_WRITE.ForeColor = theColor;
        }
    }
}
