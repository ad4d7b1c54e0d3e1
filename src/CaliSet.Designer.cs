namespace LANTALIO
{
    partial class CaliSet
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
            this.TB_TEMPOUTL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_TEMPOUTH = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_HUMOUTL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_HUMOUTH = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_HUMBD1THEORY = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_HUMBD1REAL = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_HUMBD2THEORY = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_HUMBD2REAL = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_HUMBD3THEORY = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TB_HUMBD3REAL = new System.Windows.Forms.TextBox();
            this.LBL_READ = new System.Windows.Forms.Label();
            this.LBL_WRITE = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TB_TEMPOUTL);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TB_TEMPOUTH);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TB_HUMOUTL);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TB_HUMOUTH);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TB_HUMBD1THEORY);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.TB_HUMBD1REAL);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.TB_HUMBD2THEORY);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.TB_HUMBD2REAL);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.TB_HUMBD3THEORY);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.TB_HUMBD3REAL);
            this.groupBox1.Controls.Add(this.LBL_READ);
            this.groupBox1.Controls.Add(this.LBL_WRITE);
            this.groupBox1.Controls.Add(this.LBL_INFO1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1188, 501);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "标定设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "温度输出下限";
            // 
            // TB_TEMPOUTL
            // 
            this.TB_TEMPOUTL.Location = new System.Drawing.Point(233, 60);
            this.TB_TEMPOUTL.Name = "TB_TEMPOUTL";
            this.TB_TEMPOUTL.Size = new System.Drawing.Size(110, 34);
            this.TB_TEMPOUTL.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(503, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 27);
            this.label2.TabIndex = 2;
            this.label2.Text = "温度输出上限";
            // 
            // TB_TEMPOUTH
            // 
            this.TB_TEMPOUTH.Location = new System.Drawing.Point(713, 60);
            this.TB_TEMPOUTH.Name = "TB_TEMPOUTH";
            this.TB_TEMPOUTH.Size = new System.Drawing.Size(110, 34);
            this.TB_TEMPOUTH.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 27);
            this.label3.TabIndex = 4;
            this.label3.Text = "湿度输出下限";
            // 
            // TB_HUMOUTL
            // 
            this.TB_HUMOUTL.Location = new System.Drawing.Point(233, 120);
            this.TB_HUMOUTL.Name = "TB_HUMOUTL";
            this.TB_HUMOUTL.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMOUTL.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(503, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(192, 27);
            this.label4.TabIndex = 6;
            this.label4.Text = "湿度输出上限";
            // 
            // TB_HUMOUTH
            // 
            this.TB_HUMOUTH.Location = new System.Drawing.Point(713, 120);
            this.TB_HUMOUTH.Name = "TB_HUMOUTH";
            this.TB_HUMOUTH.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMOUTH.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(192, 27);
            this.label5.TabIndex = 8;
            this.label5.Text = "湿度标定点1理论值";
            // 
            // TB_HUMBD1THEORY
            // 
            this.TB_HUMBD1THEORY.Location = new System.Drawing.Point(233, 180);
            this.TB_HUMBD1THEORY.Name = "TB_HUMBD1THEORY";
            this.TB_HUMBD1THEORY.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMBD1THEORY.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(503, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 27);
            this.label6.TabIndex = 10;
            this.label6.Text = "湿度标定点1实际值";
            // 
            // TB_HUMBD1REAL
            // 
            this.TB_HUMBD1REAL.Location = new System.Drawing.Point(713, 180);
            this.TB_HUMBD1REAL.Name = "TB_HUMBD1REAL";
            this.TB_HUMBD1REAL.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMBD1REAL.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 243);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 27);
            this.label7.TabIndex = 12;
            this.label7.Text = "湿度标定点2理论值";
            // 
            // TB_HUMBD2THEORY
            // 
            this.TB_HUMBD2THEORY.Location = new System.Drawing.Point(233, 240);
            this.TB_HUMBD2THEORY.Name = "TB_HUMBD2THEORY";
            this.TB_HUMBD2THEORY.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMBD2THEORY.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(503, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(192, 27);
            this.label8.TabIndex = 14;
            this.label8.Text = "湿度标定点2实际值";
            // 
            // TB_HUMBD2REAL
            // 
            this.TB_HUMBD2REAL.Location = new System.Drawing.Point(713, 240);
            this.TB_HUMBD2REAL.Name = "TB_HUMBD2REAL";
            this.TB_HUMBD2REAL.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMBD2REAL.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(192, 27);
            this.label9.TabIndex = 16;
            this.label9.Text = "湿度标定点3理论值";
            // 
            // TB_HUMBD3THEORY
            // 
            this.TB_HUMBD3THEORY.Location = new System.Drawing.Point(233, 300);
            this.TB_HUMBD3THEORY.Name = "TB_HUMBD3THEORY";
            this.TB_HUMBD3THEORY.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMBD3THEORY.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(503, 303);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 27);
            this.label10.TabIndex = 18;
            this.label10.Text = "湿度标定点3实际值";
            // 
            // TB_HUMBD3REAL
            // 
            this.TB_HUMBD3REAL.Location = new System.Drawing.Point(713, 300);
            this.TB_HUMBD3REAL.Name = "TB_HUMBD3REAL";
            this.TB_HUMBD3REAL.Size = new System.Drawing.Size(110, 34);
            this.TB_HUMBD3REAL.TabIndex = 19;
            // 
            // LBL_READ
            // 
            this.LBL_READ.Location = new System.Drawing.Point(833, 447);
            this.LBL_READ.Name = "LBL_READ";
            this.LBL_READ.Size = new System.Drawing.Size(110, 35);
            this.LBL_READ.TabIndex = 20;
            this.LBL_READ.Text = "读取";
            this.LBL_READ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_READ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_READ_MouseDown);
            this.LBL_READ.MouseLeave += new System.EventHandler(this.LBL_READ_MouseLeave);
            this.LBL_READ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_READ_MouseMove);
            // 
            // LBL_WRITE
            // 
            this.LBL_WRITE.Location = new System.Drawing.Point(997, 447);
            this.LBL_WRITE.Name = "LBL_WRITE";
            this.LBL_WRITE.Size = new System.Drawing.Size(110, 35);
            this.LBL_WRITE.TabIndex = 21;
            this.LBL_WRITE.Text = "写入";
            this.LBL_WRITE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_WRITE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_WRITE_MouseDown);
            this.LBL_WRITE.MouseLeave += new System.EventHandler(this.LBL_WRITE_MouseLeave);
            this.LBL_WRITE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_WRITE_MouseMove);
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(38, 457);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(67, 25);
            this.LBL_INFO1.TabIndex = 22;
            this.LBL_INFO1.Text = "label11";
            // 
            // CaliSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CaliSet";
            this.Text = "CaliSet";
            this.Load += new System.EventHandler(this.CaliSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_TEMPOUTL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_TEMPOUTH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_HUMOUTL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_HUMOUTH;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_HUMBD1THEORY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_HUMBD1REAL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TB_HUMBD2THEORY;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TB_HUMBD2REAL;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TB_HUMBD3THEORY;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TB_HUMBD3REAL;
        private System.Windows.Forms.Label LBL_READ;
        private System.Windows.Forms.Label LBL_WRITE;
        private System.Windows.Forms.Label LBL_INFO1;
    }
}
