/*
 * Hosts a main window whose left column of labels swaps one embedded view at a time into Panel_GN,
 * and which owns the serial port and Modbus helper that most of those views share. On load it
 * reads the communication settings from CommParam.xml, or writes defaults when the file is absent.
 * It then opens the port and tries to read the device's parameter and calibration configuration
 * into the shared _param. Each label's MouseDown tears down or leaves the current view according
 * to ViewType_Now and builds a fresh one, while MouseMove and MouseLeave only recolour labels.
 * Settings edited in the port-settings or data-communication views come back through ParamChanged
 * events and are saved to the XML file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.IO.Ports;

namespace LANTALIO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Relative path, so the file is read and written in the process's current working
        /// directory.
        /// </summary>
        const string _xmlFile = "CommParam.xml";
        /// <summary>
        /// Shared settings for the views: filled from the XML file or defaults at load, replaced
        /// whole by the ParamChanged handlers, and updated by the device reads after the port
        /// opens.
        /// </summary>
        public static CommParam _param;
        /// <summary>
        /// While this is 1, every navigation label except data communication refuses to switch
        /// views; within this file it is only reset to 0 at load.
        /// </summary>
        public static byte m_InCom;
        /// <summary>
        /// Theme colour for the navigation bar; a label with a white background and this colour as
        /// text marks the hovered or active entry.
        /// </summary>
        public static Color theColor;
        /// <summary>
        /// Code of the view now in Panel_GN: 0 port settings, 1 parameters, 2 calibration, 3 data
        /// communication, 4 data conversion, 5 real-time data. The MouseDown handlers compare
        /// against it to skip reopening the current view and to pick the teardown step for the old
        /// one.
        /// </summary>
        public int ViewType_Now;
        public static Control nowControl;

        /// <summary>
        /// Single port object for the life of the form; it is never reassigned, so every reopen
        /// goes through the same instance that _com_modbus holds.
        /// </summary>
        CComPort _comPort = new CComPort();
        /// <summary>
        /// Modbus helper handed to the views that talk to the device; its ComPort is set to
        /// _comPort in Form1_Load.
        /// </summary>
        CComm_Modbus _com_modbus = new CComm_Modbus();
        
        // 视图声明
        static ComSet form_ComSet;
        /// <summary>
        /// Each navigation click replaces the matching reference with a newly built view, so these
        /// fields only ever point at the latest instance of each view.
        /// </summary>
        static ParameterSet form_ParameterSet;
        static CaliSet form_CaliSet;
        static DataCom form_DataCom;
        static Real form_Real;
        static Turn2Data form_Turn2Data;

        public Form1()
        {
            // Overrides the designer's colours: panel2 gets the theme here, and the navigation
            // labels get it in Form1_Load.
            theColor = ColorTranslator.FromHtml("#25B7D3");
            InitializeComponent();
            panel2.BackColor = theColor;
        }

        // 界面设置
        protected void CommParamChanged(object sender, ComSet.ParamChangedEventArgs e)
        {
            // The event's parameters become the shared settings and are written out at once;
            // FileMode.Create truncates any earlier file, so the XML holds the full latest set.
            _param = e.EParam;

            using (FileStream stream = new FileStream(_xmlFile, FileMode.Create))
            {
                XmlSerializer xml = new XmlSerializer(typeof(CommParam));
                xml.Serialize(stream, _param);
            }

            // Reopens the port with the new settings; on failure only the status line changes and
            // the device reads are skipped.
            if(_comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_StopBits) != true){
                LBL_INFO.ForeColor = Color.Red;
                LBL_INFO.Text = "串口打开失败.";

            }else{
                LBL_INFO.ForeColor = Color.White;
                LBL_INFO.Text = "串口打开成功.";

                ParameterCfg parameterCfg;
                BDCfg bdCfg;

                // Reads the device at the configured address. Result 1 stores the configuration
                // and goes on to the calibration read, 255 reports a wrong address, and any other
                // value leaves _param's configuration as it was without a message.
                byte readResult = _com_modbus.ReadParameterCfg((byte)_param.m_Addr, out parameterCfg);

                if(readResult == 1)
                {
                    _param.m_ParameterCfg = parameterCfg;
                    // Pauses 10 ms between the two requests on the same port; the calibration
                    // block is only read after a successful parameter read.
                    Thread.Sleep(10);
                    if (_com_modbus.ReadBDCfg((byte)_param.m_Addr, out bdCfg) == 1)
                    {
                        _param.m_BDCfg = bdCfg;
                    }
                }else if(readResult == 255)
                {
                    MessageBox.Show("通讯地址错误.", "提示");
                }
            }
            
            // Keeps _com_modbus pointing at _comPort; because _comPort is never replaced, the
            // reads above already went through this same instance.
            _com_modbus.ComPort = _comPort;
        }

        // 数据通讯界面
        protected void CommParamChanged(object sender, DataCom.ParamChangedEventArgs e)
        {
            // Data-communication overload: persists the new settings but, unlike the port-settings
            // handler, neither reopens the port nor reads the device.
            _param = e.EParam;

            using (FileStream stream = new FileStream(_xmlFile, FileMode.Create))
            {
                XmlSerializer xml = new XmlSerializer(typeof(CommParam));
                xml.Serialize(stream, _param);
            }
        }

        /// <summary>
        /// Replaces the shared settings in memory only; nothing is written to the XML file and the
        /// port is left as it is.
        /// </summary>
        protected void CommParamExChanged(object sender, ComSet.ParamChangedEventArgs e)
        {
            _param = e.EParam;
        }

        /// <summary>
        /// Startup order matters: settings are loaded or defaulted first, the port is opened with
        /// them, the device is read, and only then is the real-time view built with the ready
        /// _com_modbus.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            LBL_CKSZ.BackColor = theColor;
            LBL_GNSZ.BackColor = theColor;
            LBL_BDSZ.BackColor = theColor;
            LBL_SJTX.BackColor = theColor;

            // Real-time is the view shown at startup, so its label starts in the white, active
            // colours.
            LBL_REAL.BackColor = Color.White;
            LBL_REAL.ForeColor = theColor;
            LBL_TURN.BackColor = theColor;

            LBL_INFO.Text = "";

            ViewType_Now = 0;

            // If the file exists its contents replace _param entirely; a file that fails to
            // deserialize throws out of Form1_Load, because there is no try block here.
            FileInfo myFileInfo = new FileInfo(_xmlFile);
            if (myFileInfo.Exists == true)
            {
                using (FileStream stream = new FileStream(_xmlFile, FileMode.Open))
                {
                    XmlSerializer xml = new XmlSerializer(typeof(CommParam));
                    _param = (CommParam)xml.Deserialize(stream);
                }
            }
            else //文件不存在
            {
                // Defaults: address 1, 9600 baud, port 1, no parity, one stop bit, interval 5,
                // temperature output range -200 to 800 and humidity 0 to 1000, with all correction
                // and calibration points at zero.
                _param.m_Addr = 1;
                _param.m_Baudrate = 9600;
                _param.m_ComPort = 1;
                _param.m_Parity = Parity.None;
                _param.m_StopBits = StopBits.One;
                _param.m_Intvl = 5;
                _param.m_ParameterCfg.s16Addr = 1;
                _param.m_ParameterCfg.s16Temp = 0;
                _param.m_ParameterCfg.s16Hum = 0;
                _param.m_ParameterCfg.s16TempModify = 0;
                _param.m_ParameterCfg.s16HumModify = 0;
                _param.m_BDCfg.s16TempOutL = -200;
                _param.m_BDCfg.s16TempOutH = 800;
                _param.m_BDCfg.s16HumOutL = 0;
                _param.m_BDCfg.s16HumOutH = 1000;
                _param.m_BDCfg.s16HumBD1Theory = 0;
                _param.m_BDCfg.s16HumBD1Real = 0;
                _param.m_BDCfg.s16HumBD2Theory = 0;
                _param.m_BDCfg.s16HumBD2Real = 0;
                _param.m_BDCfg.s16HumBD3Theory = 0;
                _param.m_BDCfg.s16HumBD3Real = 0;

                // Writing the defaults right away means the next start takes the file branch.
                using (FileStream stream = new FileStream(_xmlFile, FileMode.Create))
                {
                    XmlSerializer xml = new XmlSerializer(typeof(CommParam));
                    xml.Serialize(stream, _param);
                }
            }

            //串口打开
            if (_comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_StopBits) != true)
            {
                LBL_INFO.ForeColor = Color.Red;
                LBL_INFO.Text = "串口打开失败.";
                // Assigned even when opening fails, so the views still get a helper that refers to
                // the port object.
                _com_modbus.ComPort = _comPort;
            }
            else
            {
                _com_modbus.ComPort = _comPort;

                LBL_INFO.ForeColor = Color.White;
                LBL_INFO.Text = "串口打开成功.";

                ParameterCfg _parameterCfg;
                BDCfg _bdCfg;

                byte readResult = _com_modbus.ReadParameterCfg((byte)_param.m_Addr, out _parameterCfg);

                if(readResult == 1)
                {
                    _param.m_ParameterCfg = _parameterCfg;
                    Thread.Sleep(10);
                    if(_com_modbus.ReadBDCfg((byte)_param.m_Addr, out _bdCfg) == 1)
                    {
                        _param.m_BDCfg = _bdCfg;
                    }
                    
                }else if(readResult == 255)
                {
                    MessageBox.Show("通讯地址错误.", "提示");
                }

            }

            // 实时数据界面打开
            ViewType_Now = 5;
            Panel_GN.Controls.Clear();
            form_Real = new Real();
            form_Real.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_Real.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_Real);
            // Handed over before Show, so the helper is in place when the view first appears.
            form_Real.CComm_Modbus = _com_modbus;

            form_Real.Show();
            // Clears the in-communication flag so navigation is allowed from the start.
            m_InCom = 0;

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Console.WriteLine("Close");

            // Any exception from closing the port is discarded so the form still finishes closing.
            try
            {
                _comPort.Close();
            }
            catch (System.Exception)
            {

            }

        }

        /// <summary>
        /// Navigation click for port settings. It is blocked while m_InCom is 1. Otherwise all
        /// labels reset to theme colours, and if another view is active it is torn down and a new
        /// ComSet is built around the current _param.
        /// </summary>
        private void LBL_CKSZ_MouseDown(object sender, MouseEventArgs e)
        {
            //停止通讯切换
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }

            // All six labels go back to theme colours. The clicked label keeps its highlight only
            // through MouseMove while the pointer stays on it, and MouseLeave then shows it as
            // active because ViewType_Now has changed.
            LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;

            // Clicking the active entry does nothing beyond the recolouring above, so the current
            // view and its state are kept.
            if (ViewType_Now == 0)    //是否已打开串口设置界面
            {
                return;
            }

            // Clearing the panel only removes the hosted views. Real and DataCom are closed
            // explicitly and calibration is left through CaliSet_Out, while the other views just
            // drop out of the panel.
            Panel_GN.Controls.Clear();

            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }

            else if(ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            else if (ViewType_Now == 2)
            {
                form_CaliSet.CaliSet_Out();
            }

            ViewType_Now = 0;
            // ViewType_Now is updated before the new view is shown, so the MouseLeave that follows
            // shows this label as active.
            form_ComSet = new ComSet(_param);
            form_ComSet.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_ComSet.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_ComSet);
            // Each new ComSet routes its ParamChanged to the overload that saves the XML, reopens
            // the port and rereads the device.
            form_ComSet.ParamChanged += new ComSet.ParamChangedEventHandler(CommParamChanged);
            form_ComSet.Show();
        }

        /// <summary>
        /// Keeps the white, active look only while this entry's view is current; otherwise it
        /// restores the theme colours after a hover.
        /// </summary>
        private void LBL_CKSZ_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 0)
            {
                LBL_CKSZ.BackColor = Color.White; LBL_CKSZ.ForeColor = theColor;
            }
            else
            {
                LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Hover highlight, applied on every move over the label whatever the current view is.
        /// </summary>
        private void LBL_CKSZ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_CKSZ.BackColor = Color.White; LBL_CKSZ.ForeColor = theColor;
        }

        /// <summary>
        /// Same sequence as the port-settings click, ending in a ParameterSet that gets _com_modbus
        /// but not _param.
        /// </summary>
        private void LBL_GNSZ_MouseDown(object sender, MouseEventArgs e)
        {
            //停止通讯切换
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }

            LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;

            if (ViewType_Now == 1)    //是否已打开
            {
                return;
            }

            Panel_GN.Controls.Clear();

            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }

            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            else if (ViewType_Now == 2)
            {
                form_CaliSet.CaliSet_Out();
            }

            ViewType_Now = 1;
            form_ParameterSet = new ParameterSet();
            form_ParameterSet.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_ParameterSet.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_ParameterSet);
            form_ParameterSet.CComm_Modbus = _com_modbus;
            form_ParameterSet.Show();
        }

        private void LBL_GNSZ_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 1)
            {
                LBL_GNSZ.BackColor = Color.White; LBL_GNSZ.ForeColor = theColor;
            }
            else
            {
                LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            }
        }

        private void LBL_GNSZ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_GNSZ.BackColor = Color.White; LBL_GNSZ.ForeColor = theColor;
        }

        /// <summary>
        /// Calibration click; the designer hides this label, so it receives mouse events only if
        /// made visible. No CaliSet_Out branch is needed here, because the early return below
        /// covers the case where calibration is already current.
        /// </summary>
        private void LBL_BDSZ_MouseDown(object sender, MouseEventArgs e)
        {
            //停止通讯切换
            if(m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }

            LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;

            if (ViewType_Now == 2)    //是否已打开
            {
                return;
            }

            Panel_GN.Controls.Clear();

            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }

            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }

            ViewType_Now = 2;
            form_CaliSet = new CaliSet();
            form_CaliSet.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_CaliSet.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_CaliSet);
            form_CaliSet.CComm_Modbus = _com_modbus;
            form_CaliSet.Show();
        }

        private void LBL_BDSZ_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 2)
            {
                LBL_BDSZ.BackColor = Color.White; LBL_BDSZ.ForeColor = theColor;
            }
            else
            {
                LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            }
        }

        private void LBL_BDSZ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_BDSZ.BackColor = Color.White; LBL_BDSZ.ForeColor = theColor;
        }

        /// <summary>
        /// The data-communication click has no m_InCom check, so this view can always be reached;
        /// an old Real is closed, and calibration is left through CaliSet_Out.
        /// </summary>
        private void LBL_SJTX_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;

            if (ViewType_Now == 3)    //是否已打开数据通讯界面
            {
                return;
            }

            Panel_GN.Controls.Clear();


            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }

            else if (ViewType_Now == 2)
            {
                form_CaliSet.CaliSet_Out();
            }

            ViewType_Now = 3;
            // DataCom gets the current _param and reports edits through ParamChanged, which the
            // data-communication overload saves to the XML file.
            form_DataCom = new DataCom(_param);
            form_DataCom.ParamChanged += new DataCom.ParamChangedEventHandler(this.CommParamChanged);
            form_DataCom.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_DataCom.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_DataCom);
            form_DataCom.CComm_Modbus = _com_modbus;
            form_DataCom.Show();
        }

        private void LBL_SJTX_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 3)
            {
                LBL_SJTX.BackColor = Color.White; LBL_SJTX.ForeColor = theColor;
            }
            else
            {
                LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            }
        }

        private void LBL_SJTX_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_SJTX.BackColor = Color.White; LBL_SJTX.ForeColor = theColor;
        }

        /// <summary>
        /// Returning to real-time data builds a new Real each time; an old DataCom is closed, and
        /// calibration is left through CaliSet_Out.
        /// </summary>
        private void LBL_REAL_MouseDown(object sender, MouseEventArgs e)
        {
            //停止通讯切换
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }

            LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;

            if (ViewType_Now == 5)    //是否已打开
            {
                return;
            }

            Panel_GN.Controls.Clear();

            if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }else if(ViewType_Now == 2)
            {
                form_CaliSet.CaliSet_Out();
            }

            ViewType_Now = 5;
            form_Real = new Real();
            form_Real.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_Real.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_Real);
            form_Real.CComm_Modbus = _com_modbus;
            form_Real.Show();
        }

        private void LBL_REAL_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 5)
            {
                LBL_REAL.BackColor = Color.White; LBL_REAL.ForeColor = theColor;
            }
            else
            {
                LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            }
        }

        private void LBL_REAL_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_REAL.BackColor = Color.White; LBL_REAL.ForeColor = theColor;
        }

        /// <summary>
        /// The data-conversion click tears down Real, DataCom or calibration as the other handlers
        /// do, then shows a Turn2Data view.
        /// </summary>
        private void LBL_TURN_MouseDown(object sender, MouseEventArgs e)
        {
            //停止通讯切换
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }

            LBL_REAL.BackColor = theColor; LBL_REAL.ForeColor = Color.White;
            LBL_SJTX.BackColor = theColor; LBL_SJTX.ForeColor = Color.White;
            LBL_BDSZ.BackColor = theColor; LBL_BDSZ.ForeColor = Color.White;
            LBL_GNSZ.BackColor = theColor; LBL_GNSZ.ForeColor = Color.White;
            LBL_CKSZ.BackColor = theColor; LBL_CKSZ.ForeColor = Color.White;
            LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;

            if (ViewType_Now == 4)    //是否已打开
            {
                return;
            }

            Panel_GN.Controls.Clear();

            if(ViewType_Now == 5)
            {
                form_Real.Close();
            }else if(ViewType_Now == 3)
            {
                form_DataCom.Close();
            }else if(ViewType_Now == 2)
            {
                form_CaliSet.CaliSet_Out();
            }

            ViewType_Now = 4;
            // Turn2Data is the only view built here that gets neither _com_modbus nor _param.
            form_Turn2Data = new Turn2Data();
            form_Turn2Data.FormBorderStyle = FormBorderStyle.None;     //取消窗体的边框
            form_Turn2Data.TopLevel = false;                             //内嵌式窗体，防止该窗体属于与Panel并列的窗体 
            Panel_GN.Controls.Add(form_Turn2Data);
            form_Turn2Data.Show();

        }

        /// <summary>
        /// Same active-or-theme choice as the other MouseLeave handlers, keyed on view code 4.
        /// </summary>
        private void LBL_TURN_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 4)
            {
                LBL_TURN.BackColor = Color.White; LBL_TURN.ForeColor = theColor;
            }
            else
            {
                LBL_TURN.BackColor = theColor; LBL_TURN.ForeColor = Color.White;
            }
        }

        private void LBL_TURN_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_TURN.BackColor = Color.White; LBL_TURN.ForeColor = theColor;
        }
    }
}
