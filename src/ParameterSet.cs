/*
 * Edits a device configuration held in the shared struct Form1._param.m_ParameterCfg and exchanges
 * it with the device over the injected CComm_Modbus. Load copies the struct into the controls,
 * showing values the struct stores in tenths divided by ten. Change handlers validate each edit
 * and write it back multiplied by ten. The label "buttons" call the Modbus object to read or send
 * the struct or the relay setting, and show the result in LBL_INFO1 or label12. The CComm_Modbus
 * property must be set before any of these labels is clicked, because the click handlers
 * dereference _com_modbus without a null check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANTALIO
{
    /// <summary>
    /// ParameterSet 
    /// </summary>
    public class ParameterSet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned only through the write-only CComm_Modbus property and null until then.
        /// </summary>
        private CComm_Modbus _com_modbus;
        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }
        /// <summary>
        /// Accent colour, used as the fill of the clickable labels and as the colour of status
        /// text.
        /// </summary>
        public Color theColor;
        /// <summary>
        /// 构造
        /// </summary>
        public ParameterSet()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Stays 0 until Load has filled every control, so the address and correction
            // TextChanged handlers return early instead of validating the values Load assigns.
            isInit = 0;
            theColor = System.Drawing.ColorTranslator.FromHtml("#577196");
        }
        private void ParameterSet_Load(object sender, System.EventArgs e)
        {
            // The labels act as buttons: they rest with theColor fill and white text.
            LBL_MODIFYREAD.BackColor = theColor;
            LBL_MODIFYREAD.ForeColor = Color.White;
            LBL_MODIFYSET.BackColor = theColor;
            LBL_MODIFYSET.ForeColor = Color.White;
            LBL_WRITE.BackColor = theColor;
            LBL_WRITE.ForeColor = Color.White;
            /// 波特率
            CBB_BAUD.SelectedIndex = Form1._param.m_ParameterCfg.s16Baud;
            /// 校验
            CBB_PARITY.SelectedIndex = Form1._param.m_ParameterCfg.s16Parity;
            /// 停止位
            CBB_STOPBITS.SelectedIndex = Form1._param.m_ParameterCfg.s16StopBits;
            /// 温度报警
            CBB_TL.Text = (Form1._param.m_ParameterCfg.s16TempAlarmL / 10).ToString();
            // The alarm limits are stored in tenths and shown with integer division, so the
            // remainder is dropped. These combo handlers do not check isInit, so during Load they
            // write the shown value back times ten: a stored 255 displays as 25 and becomes 250.
            CBB_TH.Text = (Form1._param.m_ParameterCfg.s16TempAlarmH / 10).ToString();
            /// 湿度报警
            CBB_HL.Text = (Form1._param.m_ParameterCfg.s16HumAlarmL / 10).ToString();
            CBB_HH.Text = (Form1._param.m_ParameterCfg.s16HumAlarmH / 10).ToString();
            // Clears the placeholder text the designer put in both status labels.
            LBL_INFO1.Text = "";
            label12.Text = "";
            /// 地址 
            TB_ADDR.Text = Form1._param.m_ParameterCfg.s16Addr.ToString();
            /// 温度修正
            TB_TEMP.Text = (Form1._param.m_ParameterCfg.s16TempModify*0.1).ToString();
            /// 湿度修正
            TB_HUM.Text = (Form1._param.m_ParameterCfg.s16HumModify*0.1).ToString();
            // The relay choice is not part of the stored config and always starts at its first
            // item.
            CBB_RELAY.SelectedIndex = 0;
            label13.BackColor = theColor;
            label13.ForeColor = Color.White;
            // From here on, edits to the address and correction boxes are validated and stored.
            isInit = 1;
        }

        private void LBL_MODIFYREAD_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LBL_MODIFYREAD.BackColor = theColor;
            LBL_MODIFYREAD.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            ParameterCfg buf;
            // The device address comes from Form1._param.m_Addr, not from the s16Addr edited on
            // this form. A return of 1 means success, 255 an address error and anything else a
            // failure.
            byte recv = _com_modbus.ReadParameterCfg((byte)Form1._param.m_Addr, out buf);
            if (recv == 1)
            {
                // Replaces the whole shared struct. The boxes are then refilled, and because
                // isInit is 1 their handlers re-store what they show: s16TempModify 15 shows "1.5"
                // and is stored again as 15. The alarm combos are not refreshed here.
                Form1._param.m_ParameterCfg = buf;
            }
            else if (recv == 255)
            {
                // On either error the shared struct is left unchanged.
                LBL_INFO1.Text = "通讯地址错误.";
                LBL_INFO1.ForeColor = theColor;
                return;
            }
            else
            {
                LBL_INFO1.Text = "读取参数失败.";
                LBL_INFO1.ForeColor = theColor;
                return;
            }
            /// 温度修正 
            TB_TEMP.Text = (Form1._param.m_ParameterCfg.s16TempModify * 0.1).ToString();
            /// 湿度修正
            TB_HUM.Text = (Form1._param.m_ParameterCfg.s16HumModify * 0.1).ToString();
            ///波特率
            CBB_BAUD.SelectedIndex = Form1._param.m_ParameterCfg.s16Baud;
            ///校验位
            CBB_PARITY.SelectedIndex = Form1._param.m_ParameterCfg.s16Parity;
            /// 停止位
            CBB_STOPBITS.SelectedIndex = Form1._param.m_ParameterCfg.s16StopBits;
            /// 地址
            TB_ADDR.Text = Form1._param.m_ParameterCfg.s16Addr.ToString();
            // Shown after the boxes are set, because their TextChanged handlers clear LBL_INFO1.
            LBL_INFO1.Text = "读取参数成功.";
            LBL_INFO1.ForeColor = theColor;
        }

        /// <summary>
        /// Leaving the label restores the resting colours.
        /// </summary>
        private void LBL_MODIFYREAD_MouseLeave(object sender, System.EventArgs e)
        {
            LBL_MODIFYREAD.BackColor = theColor;
            LBL_MODIFYREAD.ForeColor = Color.White;
        }

        /// <summary>
        /// Hovering inverts the colours; MouseLeave or MouseDown restore them.
        /// </summary>
        private void LBL_MODIFYREAD_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LBL_MODIFYREAD.BackColor = Color.White;
            LBL_MODIFYREAD.ForeColor = theColor;
        }

        private void LBL_MODIFYSET_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LBL_MODIFYSET.BackColor = theColor;
            LBL_MODIFYSET.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            // Sends the shared struct as it stands. Each field holds the last value that passed
            // validation, which may differ from what an invalid box currently shows.
            if (!_com_modbus.SetParameter(Form1._param.m_ParameterCfg))
            {
                LBL_INFO1.ForeColor = theColor;
                LBL_INFO1.Text = "设置参数失败.";
                return;
            }
            else
            {
                LBL_INFO1.ForeColor =theColor;
                LBL_INFO1.Text = "设置参数成功.";
            }
        }

        private void LBL_MODIFYSET_MouseLeave(object sender, System.EventArgs e)
        {
            LBL_MODIFYSET.BackColor = theColor;
            LBL_MODIFYSET.ForeColor = Color.White;
        }

        private void LBL_MODIFYSET_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LBL_MODIFYSET.BackColor = Color.White;
            LBL_MODIFYSET.ForeColor = theColor;
        }

        /// <summary>
        /// Validation runs from the first check to the last, and each failure leaves the stored
        /// address unchanged.
        /// </summary>
        private void TB_ADDR_TextChanged(object sender, System.EventArgs e)
        {
            if (isInit == 0)
            {
                return;
            }
            LBL_INFO1.Text = "";
            // Int16.TryParse below also rejects numeric text outside the short range, such as
            // "40000".
            if (!CArithmetic.isNumberic(TB_ADDR.Text))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "地址应为数字.";
                return;
            }
            Int16 resultInt;
            bool result =Int16.TryParse(TB_ADDR.Text,out resultInt);
            if (!result)
            {
                // This message keeps whatever ForeColor was last set on LBL_INFO1.
                LBL_INFO1.Text = "地址格式错误.";
                return;
            }

            // 1 to 247 is the Modbus slave address range.
            if (resultInt>247 || resultInt<1)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "地址范围 1 ~ 247.";
                return;
            }
            Form1._param.m_ParameterCfg.s16Addr = Int16.Parse(TB_ADDR.Text);
        }

        private void TB_TEMP_TextChanged(object sender, System.EventArgs e)
        {
            if (isInit == 0)
            {
                return;
            }
            LBL_INFO1.Text = "";
            /// 温度修正
            if (!CArithmetic.isNumberic(TB_TEMP.Text))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "温度修正应为数字.";
                return;
            }

            float resultFloat;
            bool result =float.TryParse(TB_TEMP.Text,out resultFloat);
            if (!result)
            {
                LBL_INFO1.Text = "温度修正格式错误.";
                return;
            }
            // The check is in display units, so the stored tenths stay within -1000 to 1000.
            if (resultFloat > 100 || resultFloat < -100)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "温度修正范围 -100 ~ 100.";
                return;
            }
            // Converts to tenths and truncates toward zero: "1.25" gives 12.5, which is stored as
            // 12.
            float temp = float.Parse(TB_TEMP.Text) * 10;
            short tenths = (short)temp;
            Form1._param.m_ParameterCfg.s16TempModify=tenths;
        }

        /// <summary>
        /// Works the same way as the temperature correction handler and stores tenths.
        /// </summary>
        private void TB_HUM_TextChanged(object sender, System.EventArgs e)
        {
            if (isInit == 0)
            {
                return;
            }
            LBL_INFO1.Text = "";
            /// 湿度修正
            if (!CArithmetic.isNumberic(TB_HUM.Text))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "湿度修正应为数字.";
                return;
            }
            float resultFloat;
            bool result = float.TryParse(TB_HUM.Text,out resultFloat);
            if (!result)
            {
                LBL_INFO1.Text = "湿度修正格式错误.";
                return;
            }
            if (resultFloat > 100 || resultFloat < -100)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "湿度修正范围 -100 ~ 100.";
                return;
            }
            float hum=float.Parse(TB_HUM.Text) * 10;
            short tenths=(short)hum;
            Form1._param.m_ParameterCfg.s16HumModify = tenths;
        }

        private void CBB_BAUD_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected index is stored as the code, so the item order defines it: 0 is 9600
            // and 4 is 115200. Load assigns the stored code back as SelectedIndex, and a code
            // outside the item range would throw ArgumentOutOfRangeException there.
            Form1._param.m_ParameterCfg.s16Baud = (short)CBB_BAUD.SelectedIndex;
        }

        private void CBB_PARITY_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 0 means no parity, 1 odd and 2 even, following the item order.
            Form1._param.m_ParameterCfg.s16Parity = (short)CBB_PARITY.SelectedIndex;
        }

        private void CBB_STOPBITS_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 means one stop bit and index 1 means two.
            Form1._param.m_ParameterCfg.s16StopBits = (short)CBB_STOPBITS.SelectedIndex;
        }

        private void LBL_WRITE_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LBL_WRITE.BackColor = theColor;
            LBL_WRITE.ForeColor = Color.White;
            label12.Text = "";
            // Sends the same shared struct as LBL_MODIFYSET, through a separate call, and reports
            // in label12 rather than LBL_INFO1.
            if (!_com_modbus.SetAlarmParameter(Form1._param.m_ParameterCfg))
            {
                label12.ForeColor = theColor;
                label12.Text = "设置参数失败.";
                return;
            }
            else
            {
                label12.ForeColor = theColor;
                label12.Text = "设置参数成功.";
            }
        }

        private void LBL_WRITE_MouseLeave(object sender, System.EventArgs e)
        {
            LBL_WRITE.BackColor = theColor;
            LBL_WRITE.ForeColor = Color.White;
        }

        private void LBL_WRITE_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LBL_WRITE.BackColor = Color.White;
            LBL_WRITE.ForeColor = theColor;
        }

        private void CBB_TL_TextChanged(object sender, System.EventArgs e)
        {
            short resultInt;
            // These combos are editable, so any typed text reaches this point. The product
            // resultInt * 10 is computed as an int and then cast without a check, so 4000 becomes
            // 40000 and wraps to -25536.
            bool result = short.TryParse(CBB_TL.Text, out resultInt);
            if (!result)
            {
                label12.Text = "温度修正格式错误.";
                return;
            }
            // "30" is stored as 300 tenths.
            Form1._param.m_ParameterCfg.s16TempAlarmL=(short)(resultInt * 10);
        }

        /// <summary>
        /// Same as the low temperature limit; it writes s16TempAlarmH.
        /// </summary>
        private void CBB_TH_TextChanged(object sender, System.EventArgs e)
        {
            short resultInt;
            bool result = short.TryParse(CBB_TH.Text, out resultInt);
            if (!result)
            {
                label12.Text = "温度修正格式错误.";
                return;
            }
            Form1._param.m_ParameterCfg.s16TempAlarmH=(short)(resultInt * 10);
        }

        /// <summary>
        /// Same pattern for the humidity limits.
        /// </summary>
        private void CBB_HL_TextChanged(object sender, System.EventArgs e)
        {
            short resultInt;
            bool result = short.TryParse(CBB_HL.Text, out resultInt);
            if (!result)
            {
                label12.Text = "湿度修正格式错误.";
                return;
            }
            Form1._param.m_ParameterCfg.s16HumAlarmL=(short)(resultInt * 10);
        }

        private void CBB_HH_TextChanged(object sender, System.EventArgs e)
        {
            short resultInt;
            bool result = short.TryParse(CBB_HH.Text, out resultInt);
            if (!result)
            {
                label12.Text = "湿度修正格式错误.";
                return;
            }
            Form1._param.m_ParameterCfg.s16HumAlarmH=(short)(resultInt * 10);
        }

        private void label13_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            label13.BackColor = theColor;
            label13.ForeColor = Color.White;
            label12.Text = "";
            // Sends the relay choice as its index: 0 means no relay and 1 means a relay.
            if (!_com_modbus.SetAlarm((byte)CBB_RELAY.SelectedIndex))
            {
                label12.ForeColor = theColor;
                label12.Text = "写继电器失败.";
                return;
            }
            else
            {
                label12.ForeColor = theColor;
                label12.Text = "写继电器成功.";
            }
        }

        private void label13_MouseLeave(object sender, System.EventArgs e)
        {
            label13.BackColor = theColor;
            label13.ForeColor = Color.White;
        }

        private void label13_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            label13.BackColor = Color.White;
            label13.ForeColor = theColor;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The contained components are released only when disposing explicitly; base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox TB_ADDR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_HUM;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_TEMP;
        private System.Windows.Forms.Label label4;

        #region Windows 窗体designer

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_ADDR = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.LBL_MODIFYSET = new System.Windows.Forms.Label();
            this.LBL_MODIFYREAD = new System.Windows.Forms.Label();
            this.TB_HUM = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_TEMP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.LBL_WRITE = new System.Windows.Forms.Label();
            this.CBB_HH = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CBB_HL = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CBB_TH = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CBB_TL = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CBB_STOPBITS = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CBB_PARITY = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBB_BAUD = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CBB_RELAY = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_ADDR
            // 
            this.TB_ADDR.Location = new System.Drawing.Point(81, 57);
            this.TB_ADDR.Name = "TB_ADDR";
            this.TB_ADDR.Size = new System.Drawing.Size(110, 34);
            this.TB_ADDR.TabIndex = 12;
            this.TB_ADDR.TextChanged += new System.EventHandler(this.TB_ADDR_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 27);
            this.label3.TabIndex = 11;
            this.label3.Text = "地址";
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(38, 164);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(67, 25);
            this.LBL_INFO1.TabIndex = 16;
            this.LBL_INFO1.Text = "label4";
            // 
            // LBL_MODIFYSET
            // 
            this.LBL_MODIFYSET.Location = new System.Drawing.Point(997, 157);
            this.LBL_MODIFYSET.Name = "LBL_MODIFYSET";
            this.LBL_MODIFYSET.Size = new System.Drawing.Size(110, 32);
            this.LBL_MODIFYSET.TabIndex = 17;
            this.LBL_MODIFYSET.Text = "写入";
            this.LBL_MODIFYSET.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_MODIFYSET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYSET_MouseDown);
            this.LBL_MODIFYSET.MouseLeave += new System.EventHandler(this.LBL_MODIFYSET_MouseLeave);
            this.LBL_MODIFYSET.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYSET_MouseMove);
            // 
            // LBL_MODIFYREAD
            // 
            this.LBL_MODIFYREAD.Location = new System.Drawing.Point(833, 157);
            this.LBL_MODIFYREAD.Name = "LBL_MODIFYREAD";
            this.LBL_MODIFYREAD.Size = new System.Drawing.Size(110, 32);
            this.LBL_MODIFYREAD.TabIndex = 16;
            this.LBL_MODIFYREAD.Text = "读取";
            this.LBL_MODIFYREAD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_MODIFYREAD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYREAD_MouseDown);
            this.LBL_MODIFYREAD.MouseLeave += new System.EventHandler(this.LBL_MODIFYREAD_MouseLeave);
            this.LBL_MODIFYREAD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYREAD_MouseMove);
            // 
            // TB_HUM
            // 
            this.TB_HUM.Location = new System.Drawing.Point(997, 57);
            this.TB_HUM.Name = "TB_HUM";
            this.TB_HUM.Size = new System.Drawing.Size(110, 34);
            this.TB_HUM.TabIndex = 18;
            this.TB_HUM.TextChanged += new System.EventHandler(this.TB_HUM_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(889, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 17;
            this.label5.Text = "湿度修正";
            // 
            // TB_TEMP
            // 
            this.TB_TEMP.Location = new System.Drawing.Point(700, 57);
            this.TB_TEMP.Name = "TB_TEMP";
            this.TB_TEMP.Size = new System.Drawing.Size(110, 34);
            this.TB_TEMP.TabIndex = 16;
            this.TB_TEMP.TextChanged += new System.EventHandler(this.TB_TEMP_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(586, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 27);
            this.label4.TabIndex = 12;
            this.label4.Text = "温度修正";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.CBB_RELAY);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.LBL_WRITE);
            this.groupBox1.Controls.Add(this.CBB_HH);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.CBB_HL);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.CBB_TH);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.CBB_TL);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.CBB_STOPBITS);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.CBB_PARITY);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CBB_BAUD);
            this.groupBox1.Controls.Add(this.LBL_INFO1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LBL_MODIFYSET);
            this.groupBox1.Controls.Add(this.LBL_MODIFYREAD);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TB_ADDR);
            this.groupBox1.Controls.Add(this.TB_HUM);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TB_TEMP);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1188, 501);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "参数设置";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(38, 457);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 25);
            this.label12.TabIndex = 34;
            this.label12.Text = "label4";
            // 
            // LBL_WRITE
            // 
            this.LBL_WRITE.Location = new System.Drawing.Point(997, 447);
            this.LBL_WRITE.Name = "LBL_WRITE";
            this.LBL_WRITE.Size = new System.Drawing.Size(110, 35);
            this.LBL_WRITE.TabIndex = 33;
            this.LBL_WRITE.Text = "写入";
            this.LBL_WRITE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_WRITE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_WRITE_MouseDown);
            this.LBL_WRITE.MouseLeave += new System.EventHandler(this.LBL_WRITE_MouseLeave);
            this.LBL_WRITE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_WRITE_MouseMove);
            // 
            // CBB_HH
            // 
            this.CBB_HH.FormattingEnabled = true;
            this.CBB_HH.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "85",
            "90",
            "100"});
            this.CBB_HH.Location = new System.Drawing.Point(609, 370);
            this.CBB_HH.Name = "CBB_HH";
            this.CBB_HH.Size = new System.Drawing.Size(150, 35);
            this.CBB_HH.TabIndex = 32;
            this.CBB_HH.TextChanged += new System.EventHandler(this.CBB_HH_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(471, 373);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 27);
            this.label10.TabIndex = 31;
            this.label10.Text = "湿度报警上限";
            // 
            // CBB_HL
            // 
            this.CBB_HL.FormattingEnabled = true;
            this.CBB_HL.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30",
            "40",
            "50"});
            this.CBB_HL.Location = new System.Drawing.Point(609, 288);
            this.CBB_HL.Name = "CBB_HL";
            this.CBB_HL.Size = new System.Drawing.Size(150, 35);
            this.CBB_HL.TabIndex = 30;
            this.CBB_HL.TextChanged += new System.EventHandler(this.CBB_HL_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(471, 291);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(132, 27);
            this.label11.TabIndex = 29;
            this.label11.Text = "湿度报警下限";
            // 
            // CBB_TH
            // 
            this.CBB_TH.FormattingEnabled = true;
            this.CBB_TH.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.CBB_TH.Location = new System.Drawing.Point(163, 370);
            this.CBB_TH.Name = "CBB_TH";
            this.CBB_TH.Size = new System.Drawing.Size(150, 35);
            this.CBB_TH.TabIndex = 28;
            this.CBB_TH.TextChanged += new System.EventHandler(this.CBB_TH_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 373);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(132, 27);
            this.label9.TabIndex = 27;
            this.label9.Text = "温度报警上限";
            // 
            // CBB_TL
            // 
            this.CBB_TL.FormattingEnabled = true;
            this.CBB_TL.Items.AddRange(new object[] {
            "-20",
            "-10",
            "0",
            "10",
            "20",
            "30",
            "40",
            "50"});
            this.CBB_TL.Location = new System.Drawing.Point(163, 288);
            this.CBB_TL.Name = "CBB_TL";
            this.CBB_TL.Size = new System.Drawing.Size(150, 35);
            this.CBB_TL.TabIndex = 26;
            this.CBB_TL.TextChanged += new System.EventHandler(this.CBB_TL_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 291);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 27);
            this.label8.TabIndex = 25;
            this.label8.Text = "温度报警下限";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 244);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(173, 27);
            this.label7.TabIndex = 24;
            this.label7.Text = "270/350参数设置";
            // 
            // CBB_STOPBITS
            // 
            this.CBB_STOPBITS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBB_STOPBITS.FormattingEnabled = true;
            this.CBB_STOPBITS.Items.AddRange(new object[] {
            "1",
            "2"});
            this.CBB_STOPBITS.Location = new System.Drawing.Point(316, 156);
            this.CBB_STOPBITS.Name = "CBB_STOPBITS";
            this.CBB_STOPBITS.Size = new System.Drawing.Size(150, 35);
            this.CBB_STOPBITS.TabIndex = 23;
            this.CBB_STOPBITS.SelectedIndexChanged += new System.EventHandler(this.CBB_STOPBITS_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(218, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 27);
            this.label6.TabIndex = 22;
            this.label6.Text = "停止位";
            // 
            // CBB_PARITY
            // 
            this.CBB_PARITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBB_PARITY.FormattingEnabled = true;
            this.CBB_PARITY.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.CBB_PARITY.Location = new System.Drawing.Point(316, 103);
            this.CBB_PARITY.Name = "CBB_PARITY";
            this.CBB_PARITY.Size = new System.Drawing.Size(150, 35);
            this.CBB_PARITY.TabIndex = 21;
            this.CBB_PARITY.SelectedIndexChanged += new System.EventHandler(this.CBB_PARITY_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(218, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 27);
            this.label2.TabIndex = 20;
            this.label2.Text = "校   验";
            // 
            // CBB_BAUD
            // 
            this.CBB_BAUD.BackColor = System.Drawing.SystemColors.Window;
            this.CBB_BAUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBB_BAUD.FormattingEnabled = true;
            this.CBB_BAUD.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CBB_BAUD.Location = new System.Drawing.Point(316, 56);
            this.CBB_BAUD.Name = "CBB_BAUD";
            this.CBB_BAUD.Size = new System.Drawing.Size(150, 35);
            this.CBB_BAUD.TabIndex = 19;
            this.CBB_BAUD.SelectedIndexChanged += new System.EventHandler(this.CBB_BAUD_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(218, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 27);
            this.label1.TabIndex = 13;
            this.label1.Text = "波特率";
            // 
            // CBB_RELAY
            // 
            this.CBB_RELAY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBB_RELAY.FormattingEnabled = true;
            this.CBB_RELAY.Items.AddRange(new object[] {
            "无继电器",
            "有继电器"});
            this.CBB_RELAY.Location = new System.Drawing.Point(875, 291);
            this.CBB_RELAY.Name = "CBB_RELAY";
            this.CBB_RELAY.Size = new System.Drawing.Size(150, 35);
            this.CBB_RELAY.TabIndex = 35;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(1061, 291);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 35);
            this.label13.TabIndex = 36;
            this.label13.Text = "写继电器";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label13_MouseDown);
            this.label13.MouseLeave += new System.EventHandler(this.label13_MouseLeave);
            this.label13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label13_MouseMove);
            // 
            // ParameterSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ParameterSet";
            this.Text = "ParameterSet";
            this.Load += new System.EventHandler(this.ParameterSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label LBL_INFO1;
        private System.Windows.Forms.Label LBL_MODIFYSET;
        private System.Windows.Forms.Label LBL_MODIFYREAD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBB_BAUD;
        private System.Windows.Forms.ComboBox CBB_STOPBITS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CBB_PARITY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CBB_TL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CBB_HH;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CBB_HL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox CBB_TH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LBL_WRITE;
        private System.Windows.Forms.Label label12;
        private Label label13;
        private ComboBox CBB_RELAY;
        /// <summary>
        /// Public, so code outside the form can read or reset the gate used by the validating
        /// handlers.
        /// </summary>
        public byte isInit;
    }
}
