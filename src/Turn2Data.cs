/*
 * Converts an entered loop current into the temperature and humidity it represents, using the
 * output ranges in the shared Form1._param. LBL_TURN acts as the button: its colours swap while
 * the mouse moves over it and are restored when the mouse leaves or the label is pressed. On
 * press, the text in TB_CURRENT is validated and then mapped linearly into LBL_TEMP and LBL_HUM.
 * Any refusal is shown in red in LBL_INFO1, and the previous results stay on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANTALIO
{
    /// <summary>
    /// 数据转换: turns a 4-20 mA output current into the temperature and humidity it stands for,
    /// using the output ranges of Form1._param.m_BDCfg. It needs no serial link.
    /// </summary>
    public partial class Turn2Data : Form
    {
        /// <summary>
        /// Accent colour, used as the label's resting background and as its text colour while
        /// hovered.
        /// </summary>
        public Color theColor;

        public Turn2Data()
        {
            InitializeComponent();
            theColor = ColorTranslator.FromHtml("#577196");
        }

        private void Turn2Data_Load(object sender, EventArgs e)
        {
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = Color.White;
            LBL_INFO1.Text = "";
        }

        /// <summary>
        /// value = low + (current - 4) x (high - low) / 16, with the ranges in tenths.
        /// </summary>
        private void LBL_TURN_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            // Two checks run in turn: isNumberic, then TryParse on whatever isNumberic accepts.
            // Only a value that passes both reaches the range test.
            if (!CArithmetic.isNumberic(TB_CURRENT.Text))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "电流应为数字.";
                return;
            }
            double current;
            if (!double.TryParse(TB_CURRENT.Text, out current))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "电流格式错误.";
                return;
            }
            // Both ends are inclusive, so 4 mA gives the low end of each range and 20 mA gives the
            // high end.
            if (current < 4 || current > 20)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "电流范围 4 ~ 20 mA.";
                return;
            }

            BDCfg bdCfg = Form1._param.m_BDCfg;
            // For example, with a range of -200 to 800 tenths, 12 mA gives -200 + 8 × 1000 / 16 =
            // 300, which is shown below as 30.0.
            double temp = bdCfg.s16TempOutL + (current - 4) * (bdCfg.s16TempOutH - bdCfg.s16TempOutL) / 16;
            double hum = bdCfg.s16HumOutL + (current - 4) * (bdCfg.s16HumOutH - bdCfg.s16HumOutL) / 16;
            // Only the displayed text is scaled from tenths to whole units, rounded to one decimal
            // place.
            LBL_TEMP.Text = (temp * 0.1).ToString("0.0");
            LBL_HUM.Text = (hum * 0.1).ToString("0.0");
        }

        private void LBL_TURN_MouseLeave(object sender, EventArgs e)
        {
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = Color.White;
        }

        private void LBL_TURN_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_TURN.BackColor = Color.White;
            LBL_TURN.ForeColor = theColor;
        }
    }
}
