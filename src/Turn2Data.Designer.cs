namespace LANTALIO
{
    partial class Turn2Data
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_CURRENT = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LBL_TURN = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LBL_TEMP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LBL_HUM = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TB_CURRENT);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.LBL_TURN);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.LBL_TEMP);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.LBL_HUM);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.LBL_INFO1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1188, 501);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据转换";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "输出电流";
            // 
            // TB_CURRENT
            // 
            this.TB_CURRENT.Location = new System.Drawing.Point(141, 57);
            this.TB_CURRENT.Name = "TB_CURRENT";
            this.TB_CURRENT.Size = new System.Drawing.Size(110, 34);
            this.TB_CURRENT.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 27);
            this.label2.TabIndex = 2;
            this.label2.Text = "mA";
            // 
            // LBL_TURN
            // 
            this.LBL_TURN.Location = new System.Drawing.Point(997, 57);
            this.LBL_TURN.Name = "LBL_TURN";
            this.LBL_TURN.Size = new System.Drawing.Size(110, 35);
            this.LBL_TURN.TabIndex = 3;
            this.LBL_TURN.Text = "转换";
            this.LBL_TURN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_TURN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_TURN_MouseDown);
            this.LBL_TURN.MouseLeave += new System.EventHandler(this.LBL_TURN_MouseLeave);
            this.LBL_TURN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_TURN_MouseMove);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 27);
            this.label3.TabIndex = 4;
            this.label3.Text = "温度";
            // 
            // LBL_TEMP
            // 
            this.LBL_TEMP.Location = new System.Drawing.Point(141, 150);
            this.LBL_TEMP.Name = "LBL_TEMP";
            this.LBL_TEMP.Size = new System.Drawing.Size(110, 27);
            this.LBL_TEMP.TabIndex = 5;
            this.LBL_TEMP.Text = "--";
            this.LBL_TEMP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(257, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 27);
            this.label4.TabIndex = 6;
            this.label4.Text = "℃";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 27);
            this.label5.TabIndex = 7;
            this.label5.Text = "湿度";
            // 
            // LBL_HUM
            // 
            this.LBL_HUM.Location = new System.Drawing.Point(141, 210);
            this.LBL_HUM.Name = "LBL_HUM";
            this.LBL_HUM.Size = new System.Drawing.Size(110, 27);
            this.LBL_HUM.TabIndex = 8;
            this.LBL_HUM.Text = "--";
            this.LBL_HUM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(257, 210);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 27);
            this.label6.TabIndex = 9;
            this.label6.Text = "%RH";
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(38, 457);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(67, 25);
            this.LBL_INFO1.TabIndex = 10;
            this.LBL_INFO1.Text = "label7";
            // 
            // Turn2Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Turn2Data";
            this.Text = "Turn2Data";
            this.Load += new System.EventHandler(this.Turn2Data_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_CURRENT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LBL_TURN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LBL_TEMP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LBL_HUM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LBL_INFO1;
    }
}
