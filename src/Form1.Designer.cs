namespace LANTALIO
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.LBL_CKSZ = new System.Windows.Forms.Label();
            this.LBL_GNSZ = new System.Windows.Forms.Label();
            this.LBL_BDSZ = new System.Windows.Forms.Label();
            this.Panel_GN = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LBL_INFO = new System.Windows.Forms.Label();
            this.LBL_SJTX = new System.Windows.Forms.Label();
            this.LBL_REAL = new System.Windows.Forms.Label();
            this.LBL_TURN = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_CKSZ
            // 
            this.LBL_CKSZ.BackColor = System.Drawing.Color.DodgerBlue;
            this.LBL_CKSZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_CKSZ.Location = new System.Drawing.Point(1, 204);
            this.LBL_CKSZ.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBL_CKSZ.Name = "LBL_CKSZ";
            this.LBL_CKSZ.Size = new System.Drawing.Size(120, 50);
            this.LBL_CKSZ.TabIndex = 3;
            this.LBL_CKSZ.Text = "串口设置";
            this.LBL_CKSZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_CKSZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_CKSZ_MouseDown);
            this.LBL_CKSZ.MouseLeave += new System.EventHandler(this.LBL_CKSZ_MouseLeave);
            this.LBL_CKSZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_CKSZ_MouseMove);
            // 
            // LBL_GNSZ
            // 
            this.LBL_GNSZ.BackColor = System.Drawing.Color.DodgerBlue;
            this.LBL_GNSZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_GNSZ.Location = new System.Drawing.Point(1, 102);
            this.LBL_GNSZ.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBL_GNSZ.Name = "LBL_GNSZ";
            this.LBL_GNSZ.Size = new System.Drawing.Size(120, 50);
            this.LBL_GNSZ.TabIndex = 0;
            this.LBL_GNSZ.Text = "参数设置";
            this.LBL_GNSZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_GNSZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_GNSZ_MouseDown);
            this.LBL_GNSZ.MouseLeave += new System.EventHandler(this.LBL_GNSZ_MouseLeave);
            this.LBL_GNSZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_GNSZ_MouseMove);
            // 
            // LBL_BDSZ
            // 
            this.LBL_BDSZ.BackColor = System.Drawing.Color.DodgerBlue;
            this.LBL_BDSZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_BDSZ.Location = new System.Drawing.Point(1, 255);
            this.LBL_BDSZ.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBL_BDSZ.Name = "LBL_BDSZ";
            this.LBL_BDSZ.Size = new System.Drawing.Size(120, 50);
            this.LBL_BDSZ.TabIndex = 1;
            this.LBL_BDSZ.Text = "标定设置";
            this.LBL_BDSZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_BDSZ.Visible = false;
            this.LBL_BDSZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_BDSZ_MouseDown);
            this.LBL_BDSZ.MouseLeave += new System.EventHandler(this.LBL_BDSZ_MouseLeave);
            this.LBL_BDSZ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_BDSZ_MouseMove);
            // 
            // Panel_GN
            // 
            this.Panel_GN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel_GN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_GN.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Panel_GN.ForeColor = System.Drawing.Color.Black;
            this.Panel_GN.Location = new System.Drawing.Point(122, 0);
            this.Panel_GN.Name = "Panel_GN";
            this.Panel_GN.Size = new System.Drawing.Size(1227, 681);
            this.Panel_GN.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.LBL_INFO);
            this.panel2.Location = new System.Drawing.Point(0, 681);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1350, 48);
            this.panel2.TabIndex = 4;
            // 
            // LBL_INFO
            // 
            this.LBL_INFO.AutoSize = true;
            this.LBL_INFO.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO.Location = new System.Drawing.Point(13, 17);
            this.LBL_INFO.Name = "LBL_INFO";
            this.LBL_INFO.Size = new System.Drawing.Size(62, 18);
            this.LBL_INFO.TabIndex = 0;
            this.LBL_INFO.Text = "label1";
            // 
            // LBL_SJTX
            // 
            this.LBL_SJTX.BackColor = System.Drawing.Color.DodgerBlue;
            this.LBL_SJTX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_SJTX.Location = new System.Drawing.Point(1, 51);
            this.LBL_SJTX.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBL_SJTX.Name = "LBL_SJTX";
            this.LBL_SJTX.Size = new System.Drawing.Size(120, 50);
            this.LBL_SJTX.TabIndex = 2;
            this.LBL_SJTX.Text = "数据通信";
            this.LBL_SJTX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_SJTX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_SJTX_MouseDown);
            this.LBL_SJTX.MouseLeave += new System.EventHandler(this.LBL_SJTX_MouseLeave);
            this.LBL_SJTX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_SJTX_MouseMove);
            // 
            // LBL_REAL
            // 
            this.LBL_REAL.BackColor = System.Drawing.Color.DodgerBlue;
            this.LBL_REAL.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_REAL.Location = new System.Drawing.Point(1, 0);
            this.LBL_REAL.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBL_REAL.Name = "LBL_REAL";
            this.LBL_REAL.Size = new System.Drawing.Size(120, 50);
            this.LBL_REAL.TabIndex = 5;
            this.LBL_REAL.Text = "实时数据";
            this.LBL_REAL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_REAL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_REAL_MouseDown);
            this.LBL_REAL.MouseLeave += new System.EventHandler(this.LBL_REAL_MouseLeave);
            this.LBL_REAL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_REAL_MouseMove);
            // 
            // LBL_TURN
            // 
            this.LBL_TURN.BackColor = System.Drawing.Color.DodgerBlue;
            this.LBL_TURN.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_TURN.Location = new System.Drawing.Point(1, 153);
            this.LBL_TURN.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LBL_TURN.Name = "LBL_TURN";
            this.LBL_TURN.Size = new System.Drawing.Size(120, 50);
            this.LBL_TURN.TabIndex = 6;
            this.LBL_TURN.Text = "数据转换";
            this.LBL_TURN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_TURN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_TURN_MouseDown);
            this.LBL_TURN.MouseLeave += new System.EventHandler(this.LBL_TURN_MouseLeave);
            this.LBL_TURN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_TURN_MouseMove);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1348, 721);
            this.Controls.Add(this.LBL_TURN);
            this.Controls.Add(this.LBL_REAL);
            this.Controls.Add(this.LBL_SJTX);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel_GN);
            this.Controls.Add(this.LBL_BDSZ);
            this.Controls.Add(this.LBL_GNSZ);
            this.Controls.Add(this.LBL_CKSZ);
            this.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1366, 768);
            this.MinimumSize = new System.Drawing.Size(1366, 768);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "THMS2.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label LBL_CKSZ;
        private System.Windows.Forms.Label LBL_GNSZ;
        private System.Windows.Forms.Label LBL_BDSZ;
        private System.Windows.Forms.Panel Panel_GN;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LBL_INFO;
        private System.Windows.Forms.Label LBL_SJTX;
        private System.Windows.Forms.Label LBL_REAL;
        private System.Windows.Forms.Label LBL_TURN;
    }
}
