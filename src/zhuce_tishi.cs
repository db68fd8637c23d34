using System;
using System.Drawing;
using System.Windows.Forms;

namespace KeywordSearch
{
    //关于软件：注册提示
    public class zhuce_tishi : Form
    {
        public zhuce_tishi()
        {
            InitializeComponent();
            label1.Text = "当前版本:    V" + Form1.banben_hao;
        }

        //确定按钮
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 窗体设计器生成的代码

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
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 12);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(185, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "您使用的是试用版，请联系官方注册。";
            // 
            // button1
            // 
            this.button1.Location = new Point(105, 90);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // zhuce_tishi
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 131);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "zhuce_tishi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "注册提示";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label label2;
        private Button button1;

        #endregion
    }
}
