namespace RenbeVo
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.PB1 = new System.Windows.Forms.PictureBox();
            this.PB2 = new System.Windows.Forms.PictureBox();
            this.PB3 = new System.Windows.Forms.PictureBox();
            this.PB4 = new System.Windows.Forms.PictureBox();
            this.PB5 = new System.Windows.Forms.PictureBox();
            this.PB6 = new System.Windows.Forms.PictureBox();
            this.PB7 = new System.Windows.Forms.PictureBox();
            this.PB9 = new System.Windows.Forms.PictureBox();
            this.PBSpy = new System.Windows.Forms.PictureBox();
            this.PBDownLoad = new System.Windows.Forms.PictureBox();
            this.PBBelvorix = new System.Windows.Forms.PictureBox();
            this.PB8 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBSpy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBDownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBBelvorix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB8)).BeginInit();
            this.SuspendLayout();
            // 
            // PB1
            // 
            this.PB1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB1.Image = global::RenbeVo.Properties.Resources.W101;
            this.PB1.Location = new System.Drawing.Point(83, 184);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(300, 70);
            this.PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB1.TabIndex = 0;
            this.PB1.TabStop = false;
            // 
            // PB2
            // 
            this.PB2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB2.Image = global::RenbeVo.Properties.Resources.W102;
            this.PB2.Location = new System.Drawing.Point(497, 184);
            this.PB2.Name = "PB2";
            this.PB2.Size = new System.Drawing.Size(300, 70);
            this.PB2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB2.TabIndex = 0;
            this.PB2.TabStop = false;
            // 
            // PB3
            // 
            this.PB3.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB3.Image = global::RenbeVo.Properties.Resources.W103;
            this.PB3.Location = new System.Drawing.Point(921, 184);
            this.PB3.Name = "PB3";
            this.PB3.Size = new System.Drawing.Size(300, 70);
            this.PB3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB3.TabIndex = 0;
            this.PB3.TabStop = false;
            // 
            // PB4
            // 
            this.PB4.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB4.Image = global::RenbeVo.Properties.Resources.W201;
            this.PB4.Location = new System.Drawing.Point(83, 315);
            this.PB4.Name = "PB4";
            this.PB4.Size = new System.Drawing.Size(300, 70);
            this.PB4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB4.TabIndex = 0;
            this.PB4.TabStop = false;
            // 
            // PB5
            // 
            this.PB5.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB5.Image = global::RenbeVo.Properties.Resources.W202;
            this.PB5.Location = new System.Drawing.Point(497, 315);
            this.PB5.Name = "PB5";
            this.PB5.Size = new System.Drawing.Size(300, 70);
            this.PB5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB5.TabIndex = 0;
            this.PB5.TabStop = false;
            // 
            // PB6
            // 
            this.PB6.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB6.Image = global::RenbeVo.Properties.Resources.W203;
            this.PB6.Location = new System.Drawing.Point(921, 315);
            this.PB6.Name = "PB6";
            this.PB6.Size = new System.Drawing.Size(300, 70);
            this.PB6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB6.TabIndex = 0;
            this.PB6.TabStop = false;
            // 
            // PB7
            // 
            this.PB7.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB7.Image = global::RenbeVo.Properties.Resources.W301;
            this.PB7.Location = new System.Drawing.Point(83, 444);
            this.PB7.Name = "PB7";
            this.PB7.Size = new System.Drawing.Size(300, 70);
            this.PB7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB7.TabIndex = 0;
            this.PB7.TabStop = false;
            // 
            // PB9
            // 
            this.PB9.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB9.Image = global::RenbeVo.Properties.Resources.W303;
            this.PB9.Location = new System.Drawing.Point(497, 444);
            this.PB9.Name = "PB9";
            this.PB9.Size = new System.Drawing.Size(300, 70);
            this.PB9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB9.TabIndex = 0;
            this.PB9.TabStop = false;
            // 
            // PBSpy
            // 
            this.PBSpy.BackColor = System.Drawing.Color.Transparent;
            this.PBSpy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBSpy.Location = new System.Drawing.Point(940, 577);
            this.PBSpy.Name = "PBSpy";
            this.PBSpy.Size = new System.Drawing.Size(213, 61);
            this.PBSpy.TabIndex = 1;
            this.PBSpy.TabStop = false;
            // 
            // PBDownLoad
            // 
            this.PBDownLoad.BackColor = System.Drawing.Color.Transparent;
            this.PBDownLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBDownLoad.Location = new System.Drawing.Point(52, 46);
            this.PBDownLoad.Name = "PBDownLoad";
            this.PBDownLoad.Size = new System.Drawing.Size(205, 67);
            this.PBDownLoad.TabIndex = 1;
            this.PBDownLoad.TabStop = false;
            this.PBDownLoad.Click += new System.EventHandler(this.PBDownLoad_Click);
            // 
            // PBBelvorix
            // 
            this.PBBelvorix.BackColor = System.Drawing.Color.Transparent;
            this.PBBelvorix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBBelvorix.Location = new System.Drawing.Point(1038, 43);
            this.PBBelvorix.Name = "PBBelvorix";
            this.PBBelvorix.Size = new System.Drawing.Size(205, 67);
            this.PBBelvorix.TabIndex = 1;
            this.PBBelvorix.TabStop = false;
            this.PBBelvorix.Click += new System.EventHandler(this.PBBelvorix_Click);
            // 
            // PB8
            // 
            this.PB8.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.PB8.Image = global::RenbeVo.Properties.Resources.W401;
            this.PB8.Location = new System.Drawing.Point(921, 444);
            this.PB8.Name = "PB8";
            this.PB8.Size = new System.Drawing.Size(300, 70);
            this.PB8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB8.TabIndex = 0;
            this.PB8.TabStop = false;
            this.PB8.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RenbeVo.Properties.Resources.Webpack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1308, 739);
            this.Controls.Add(this.PBBelvorix);
            this.Controls.Add(this.PBDownLoad);
            this.Controls.Add(this.PBSpy);
            this.Controls.Add(this.PB8);
            this.Controls.Add(this.PB9);
            this.Controls.Add(this.PB6);
            this.Controls.Add(this.PB3);
            this.Controls.Add(this.PB7);
            this.Controls.Add(this.PB5);
            this.Controls.Add(this.PB4);
            this.Controls.Add(this.PB2);
            this.Controls.Add(this.PB1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "凌越ERP遠程連接應用系統";
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBSpy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBDownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBBelvorix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB8)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.PictureBox PB1;
        private System.Windows.Forms.PictureBox PB2;
        private System.Windows.Forms.PictureBox PB3;
        private System.Windows.Forms.PictureBox PB4;
        private System.Windows.Forms.PictureBox PB5;
        private System.Windows.Forms.PictureBox PB6;
        private System.Windows.Forms.PictureBox PB7;
        private System.Windows.Forms.PictureBox PB9;
        private System.Windows.Forms.PictureBox PBSpy;
        private System.Windows.Forms.PictureBox PBDownLoad;
        private System.Windows.Forms.PictureBox PBBelvorix;
        private System.Windows.Forms.PictureBox PB8;

        #endregion
    }
}
