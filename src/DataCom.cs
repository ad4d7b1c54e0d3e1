/*
 * 开始 checks the interval text, stores it in this view's CommParam copy, raises ParamChanged with
 * that copy, sets the shared Form1.m_InCom flag and starts timer1. Each tick reads temperature and
 * humidity from the device at m_Addr and appends a timestamped row to LV_DATA. 停止 stops the timer
 * and clears the flag. 保存 writes whatever rows LV_DATA holds, whether sampling is running or
 * stopped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LANTALIO
{
    /// <summary>
    /// 数据通信: logs the live temperature and humidity at a set interval and saves the rows as CSV.
    /// </summary>
    public partial class DataCom : Form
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

        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Set-only. It must be assigned before 开始 is clicked.
        /// </summary>
        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }
        public Color theColor;
        /// <summary>
        /// Private copy of the struct given to the constructor; changes made here, such as a new
        /// interval, reach other code only through ParamChanged.
        /// </summary>
        private CommParam _param;

        public DataCom(CommParam param)
        {
            InitializeComponent();
            _param = param;
            theColor = ColorTranslator.FromHtml("#577196");
        }

        private void DataCom_Load(object sender, EventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            LBL_STOP.BackColor = theColor;
            LBL_STOP.ForeColor = Color.White;
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            /// 采集间隔(秒)
            TB_INTVL.Text = _param.m_Intvl.ToString();
        }

        /// <summary>
        /// Saves the interval through ParamChanged, then locks the other tabs (Form1.m_InCom) until
        /// 停止.
        /// </summary>
        private void LBL_START_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            int intvl;
            // Empty, non-numeric or out-of-range text fails TryParse, and 0 or -5 fail the sign
            // test; returning here leaves any timer already running untouched.
            if (!int.TryParse(TB_INTVL.Text, out intvl) || intvl <= 0)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "采集间隔应为大于0的整数.";
                return;
            }

            // The interval is stored before the event is raised so subscribers receive the new
            // value.
            _param.m_Intvl = intvl;
            if (ParamChanged != null)
            {
                ParamChanged(this, new ParamChangedEventArgs(_param));
            }

            // Shared static flag, set back to 0 by 停止.
            Form1.m_InCom = 1;
            // Seconds to milliseconds: an entry of 5 gives 5000, the designer's starting value.
            timer1.Interval = intvl * 1000;
            timer1.Start();
            LBL_INFO1.ForeColor = theColor;
            LBL_INFO1.Text = "开始采集.";
        }

        private void LBL_STOP_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_STOP.BackColor = theColor;
            LBL_STOP.ForeColor = Color.White;
            // Rows already in LV_DATA are kept, so they can still be saved.
            timer1.Stop();
            Form1.m_InCom = 0;
            LBL_INFO1.ForeColor = theColor;
            LBL_INFO1.Text = "停止采集.";
        }

        /// <summary>
        /// Writes the rows to yyyyMMddHHmmss.csv in the working folder.
        /// </summary>
        private void LBL_SAVE_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
            LBL_INFO1.ForeColor = theColor;
            if (LV_DATA.Items.Count == 0)
            {
                LBL_INFO1.Text = "没有数据可保存.";
                return;
            }

            // Local time to the second with a relative path; two saves within the same second use
            // the same name, and the second replaces the first because append is false.
            string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                writer.WriteLine("时间,温度(℃),湿度(%RH)");
                foreach (ListViewItem item in LV_DATA.Items)
                {
                    // Column order matches the header and the three columns timer1_Tick adds.
                    writer.WriteLine(item.Text + "," + item.SubItems[1].Text + "," + item.SubItems[2].Text);
                }
            }
            LBL_INFO1.Text = "数据已保存到 " + fileName;
        }

        /// <summary>
        /// The registers hold tenths, shown with one decimal.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            short temp, hum;
            // ReadTH_Ex gets the address truncated to a byte and returns a status: 1 means temp
            // and hum hold raw register values, 255 is reported as an address error, anything else
            // as a read failure.
            byte recv = _com_modbus.ReadTH_Ex((byte)_param.m_Addr, out temp, out hum);
            // A failed read adds no row and leaves the timer running, so the next tick tries
            // again.
            if (recv != 1)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = recv == 255 ? "通讯地址错误." : "读取数据失败.";
                return;
            }

            ListViewItem row = new ListViewItem(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Raw tenths to units: 215 becomes 21.5, and -53 becomes -5.3.
            row.SubItems.Add((temp * 0.1).ToString("0.0"));
            row.SubItems.Add((hum * 0.1).ToString("0.0"));
            LV_DATA.Items.Add(row);
            LBL_INFO1.Text = "";
        }

        private void LBL_START_MouseLeave(object sender, EventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
        }

        /// <summary>
        /// MouseMove fires repeatedly while the pointer is over the label and inverts its colours;
        /// MouseLeave and MouseDown restore them, and the STOP and SAVE pairs work the same way.
        /// </summary>
        private void LBL_START_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_START.BackColor = Color.White;
            LBL_START.ForeColor = theColor;
        }

        private void LBL_STOP_MouseLeave(object sender, EventArgs e)
        {
            LBL_STOP.BackColor = theColor;
            LBL_STOP.ForeColor = Color.White;
        }

        private void LBL_STOP_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_STOP.BackColor = Color.White;
            LBL_STOP.ForeColor = theColor;
        }

        private void LBL_SAVE_MouseLeave(object sender, EventArgs e)
        {
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
        }

        private void LBL_SAVE_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_SAVE.BackColor = Color.White;
            LBL_SAVE.ForeColor = theColor;
        }
    }
}
