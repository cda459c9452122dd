namespace RenbeVo
{
    partial class Setting
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LblUrl = new System.Windows.Forms.Label();
            this.TxtUrl = new System.Windows.Forms.TextBox();
            this.LblUrlMode = new System.Windows.Forms.Label();
            this.CboUrlMode = new System.Windows.Forms.ComboBox();
            this.ChkFg = new System.Windows.Forms.CheckBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblUrl
            // 
            this.LblUrl.AutoSize = true;
            this.LblUrl.Location = new System.Drawing.Point(20, 23);
            this.LblUrl.Name = "LblUrl";
            this.LblUrl.Text = "服務網址：";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Location = new System.Drawing.Point(110, 20);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(260, 22);
            this.TxtUrl.TabIndex = 0;
            // 
            // LblUrlMode
            // 
            this.LblUrlMode.AutoSize = true;
            this.LblUrlMode.Location = new System.Drawing.Point(20, 58);
            this.LblUrlMode.Name = "LblUrlMode";
            this.LblUrlMode.Text = "連線協定：";
            // 
            // CboUrlMode
            // 
            this.CboUrlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboUrlMode.Items.AddRange(new object[] {
            "http://",
            "https://"});
            this.CboUrlMode.Location = new System.Drawing.Point(110, 55);
            this.CboUrlMode.Name = "CboUrlMode";
            this.CboUrlMode.Size = new System.Drawing.Size(100, 20);
            this.CboUrlMode.TabIndex = 1;
            // 
            // ChkFg
            // 
            this.ChkFg.AutoSize = true;
            this.ChkFg.Location = new System.Drawing.Point(110, 90);
            this.ChkFg.Name = "ChkFg";
            this.ChkFg.TabIndex = 2;
            this.ChkFg.Text = "網址含虛擬目錄 (主機[:埠]/路徑)";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(190, 125);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(85, 28);
            this.BtnOK.TabIndex = 3;
            this.BtnOK.Text = "確定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(285, 125);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(85, 28);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "取消";
            // 
            // Setting
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(394, 170);
            this.Controls.Add(this.LblUrl);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.LblUrlMode);
            this.Controls.Add(this.CboUrlMode);
            this.Controls.Add(this.ChkFg);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "連線設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label LblUrl;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Label LblUrlMode;
        private System.Windows.Forms.ComboBox CboUrlMode;
        private System.Windows.Forms.CheckBox ChkFg;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;

        #endregion
    }
}
