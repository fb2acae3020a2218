namespace Shadowsocks.View {
    partial class LoginForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing&&(components!=null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.LoginName = new System.Windows.Forms.Label();
            this.LoginPwd = new System.Windows.Forms.Label();
            this.LoginButton = new System.Windows.Forms.Button();
            this.LoginNameText = new System.Windows.Forms.TextBox();
            this.LoginPwdText = new System.Windows.Forms.TextBox();
            this.LabelMsg = new System.Windows.Forms.Label();
            this.RememberPwd = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.LoginName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));
            this.LoginName.Location = new System.Drawing.Point(33, 52);
            this.LoginName.Name = "LoginName";
            this.LoginName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LoginName.Size = new System.Drawing.Size(60, 12);
            this.LoginName.TabIndex = 0;
            this.LoginName.Text = "Name";
            this.LoginPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));
            this.LoginPwd.Location = new System.Drawing.Point(40, 90);
            this.LoginPwd.Name = "LoginPwd";
            this.LoginPwd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LoginPwd.Size = new System.Drawing.Size(53, 12);
            this.LoginPwd.TabIndex = 1;
            this.LoginPwd.Text = "Password";
            this.LoginButton.Location = new System.Drawing.Point(211, 123);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(75, 23);
            this.LoginButton.TabIndex = 2;
            this.LoginButton.Text = "login";
            this.LoginButton.UseVisualStyleBackColor = true;
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            this.LoginNameText.Font = new System.Drawing.Font("Microsoft YaHei",12F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.LoginNameText.Location = new System.Drawing.Point(108,42);
            this.LoginNameText.Name = "LoginNameText";
            this.LoginNameText.Size = new System.Drawing.Size(178,29);
            this.LoginNameText.TabIndex = 3;
            this.LoginPwdText.Font = new System.Drawing.Font("Microsoft YaHei",12F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.LoginPwdText.Location = new System.Drawing.Point(108,80);
            this.LoginPwdText.Name = "LoginPwdText";
            this.LoginPwdText.PasswordChar = '*';
            this.LoginPwdText.Size = new System.Drawing.Size(178,29);
            this.LoginPwdText.TabIndex = 4;
            this.LabelMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right)));
            this.LabelMsg.AutoSize = true;
            this.LabelMsg.ForeColor = System.Drawing.Color.Red;
            this.LabelMsg.Location = new System.Drawing.Point(106,22);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.Size = new System.Drawing.Size(0,12);
            this.LabelMsg.TabIndex = 5;
            this.RememberPwd.AutoSize = true;
            this.RememberPwd.Location = new System.Drawing.Point(108,127);
            this.RememberPwd.Name = "RememberPwd";
            this.RememberPwd.Size = new System.Drawing.Size(96,16);
            this.RememberPwd.TabIndex = 6;
            this.RememberPwd.Text = "Remember Pwd";
            this.RememberPwd.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330,167);
            this.Controls.Add(this.RememberPwd);
            this.Controls.Add(this.LabelMsg);
            this.Controls.Add(this.LoginPwdText);
            this.Controls.Add(this.LoginNameText);
            this.Controls.Add(this.LoginButton);
            this.Controls.Add(this.LoginPwd);
            this.Controls.Add(this.LoginName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label LoginName;
        private System.Windows.Forms.Label LoginPwd;
        private System.Windows.Forms.Button LoginButton;
        private System.Windows.Forms.TextBox LoginNameText;
        private System.Windows.Forms.TextBox LoginPwdText;
        private System.Windows.Forms.Label LabelMsg;
        private System.Windows.Forms.CheckBox RememberPwd;
        #endregion
    }
}
