namespace LANTALIO
{
    partial class DataCom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_INTVL = new System.Windows.Forms.TextBox();
            this.LBL_START = new System.Windows.Forms.Label();
            this.LBL_STOP = new System.Windows.Forms.Label();
            this.LBL_SAVE = new System.Windows.Forms.Label();
            this.LV_DATA = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TB_INTVL);
            this.groupBox1.Controls.Add(this.LBL_START);
            this.groupBox1.Controls.Add(this.LBL_STOP);
            this.groupBox1.Controls.Add(this.LBL_SAVE);
            this.groupBox1.Controls.Add(this.LV_DATA);
            this.groupBox1.Controls.Add(this.LBL_INFO1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1188, 620);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据通信";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "采集间隔(秒)";
            // 
            // TB_INTVL
            // 
            this.TB_INTVL.Location = new System.Drawing.Point(163, 47);
            this.TB_INTVL.Name = "TB_INTVL";
            this.TB_INTVL.Size = new System.Drawing.Size(110, 34);
            this.TB_INTVL.TabIndex = 1;
            // 
            // LBL_START
            // 
            this.LBL_START.Location = new System.Drawing.Point(669, 47);
            this.LBL_START.Name = "LBL_START";
            this.LBL_START.Size = new System.Drawing.Size(110, 35);
            this.LBL_START.TabIndex = 2;
            this.LBL_START.Text = "开始";
            this.LBL_START.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_START.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_START_MouseDown);
            this.LBL_START.MouseLeave += new System.EventHandler(this.LBL_START_MouseLeave);
            this.LBL_START.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_START_MouseMove);
            // 
            // LBL_STOP
            // 
            this.LBL_STOP.Location = new System.Drawing.Point(833, 47);
            this.LBL_STOP.Name = "LBL_STOP";
            this.LBL_STOP.Size = new System.Drawing.Size(110, 35);
            this.LBL_STOP.TabIndex = 3;
            this.LBL_STOP.Text = "停止";
            this.LBL_STOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_STOP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_STOP_MouseDown);
            this.LBL_STOP.MouseLeave += new System.EventHandler(this.LBL_STOP_MouseLeave);
            this.LBL_STOP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_STOP_MouseMove);
            // 
            // LBL_SAVE
            // 
            this.LBL_SAVE.Location = new System.Drawing.Point(997, 47);
            this.LBL_SAVE.Name = "LBL_SAVE";
            this.LBL_SAVE.Size = new System.Drawing.Size(110, 35);
            this.LBL_SAVE.TabIndex = 4;
            this.LBL_SAVE.Text = "保存";
            this.LBL_SAVE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_SAVE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_SAVE_MouseDown);
            this.LBL_SAVE.MouseLeave += new System.EventHandler(this.LBL_SAVE_MouseLeave);
            this.LBL_SAVE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_SAVE_MouseMove);
            // 
            // LV_DATA
            // 
            this.LV_DATA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.LV_DATA.FullRowSelect = true;
            this.LV_DATA.GridLines = true;
            this.LV_DATA.Location = new System.Drawing.Point(28, 100);
            this.LV_DATA.Name = "LV_DATA";
            this.LV_DATA.Size = new System.Drawing.Size(1130, 460);
            this.LV_DATA.TabIndex = 5;
            this.LV_DATA.UseCompatibleStateImageBehavior = false;
            this.LV_DATA.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "时间";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "温度(℃)";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "湿度(%RH)";
            this.columnHeader3.Width = 200;
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(38, 575);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(67, 25);
            this.LBL_INFO1.TabIndex = 6;
            this.LBL_INFO1.Text = "label2";
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DataCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DataCom";
            this.Text = "DataCom";
            this.Load += new System.EventHandler(this.DataCom_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_INTVL;
        private System.Windows.Forms.Label LBL_START;
        private System.Windows.Forms.Label LBL_STOP;
        private System.Windows.Forms.Label LBL_SAVE;
        private System.Windows.Forms.ListView LV_DATA;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label LBL_INFO1;
        private System.Windows.Forms.Timer timer1;
    }
}
