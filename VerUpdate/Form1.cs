/*
 * Runs a one-shot updater window. On construction it reads a server address, protocol, file list
 * and program name from zennoTra.ini in the application folder. When the form loads, it downloads
 * every listed file into a FileTemp subfolder, copies them over the application folder, starts the
 * named program if it exists, and closes itself. All downloads finish before any copy starts, so a
 * failed download stops the run with no application file replaced. Progress is shown only through
 * the one label's text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using RenbeVo;


namespace VerUpdate
{
    public class Form1 : Form
    {
        #region 宣告

        /// <summary>
        /// Host part of the download address; DownLoadFile joins it as protocol + this +
        /// "/UpdateVer/" + file name.
        /// </summary>
        private string _strUrl = "";          //Belvorix 網址
        /// <summary>
        /// Default protocol prefix, replaced only when the ini gives a non-blank value.
        /// </summary>
        private string _strUrlMode = "http://";  //連線協定
        /// <summary>
        /// Stays empty if reading the ini throws, so Form1_Load then does nothing but close.
        /// </summary>
        private List<string>  _lstFile = new List<string>();    //所要下載檔案清單
        private string _strExeFile = "";      //主程式：RenbeVo.exe

        private System.ComponentModel.IContainer components = null;

        #endregion 宣告

        #region 事件
        
        //Form欄位變數
        private Label lbl_contect;

        public Form1()
        {
            InitializeComponent();
            // Settings are read before Load is hooked, so Form1_Load always sees them filled in.
            InitForm();
            this.Load += new EventHandler(Form1_Load);    
        }

        #endregion 事件

        #region Private

        /// <summary>
        /// 欄位初始化
        /// </summary>
        private void InitForm()
        {
            try
            {
                //讀取LysWeb.ini 之設定
                string strPath = AppDomain.CurrentDomain.BaseDirectory;
                Ini iniConfigFile = new Ini(string.Format("{0}\\zennoTra.ini", strPath));
                _strUrl = iniConfigFile.ReadValue(PublicShare._cntSession, PublicShare._cntUrlKey);
                string strUrlMode = iniConfigFile.ReadValue(PublicShare._cntSession, PublicShare._cntUrlMode);
                if (strUrlMode.Trim().Length > 0) _strUrlMode = strUrlMode;
                _strExeFile = iniConfigFile.ReadValue(PublicShare._cntUpdateSession, PublicShare._cntExeFileKey);

                string strFile = iniConfigFile.ReadValue(PublicShare._cntUpdateSession, PublicShare._cntFilelistKey);
                // RemoveEmptyEntries turns "a.dll,,b.exe" into two names; entries are not trimmed,
                // so spaces around commas become part of a name.
                _lstFile = strFile.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                

            }
            catch { }
        }


        /// <summary>
        ///  Form 載入時所有初始化作業，先下載更新檔
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // With no files listed, nothing is downloaded or started and the form just closes.
            if (_lstFile.Count() > 0)
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                string strTempPath = string.Format("{0}\\FileTemp", path);  //下載的檔案存放在此
                string strLocalPath = string.Format("{0}", path);           //更新專案存放在此
                string strFileName = "";
                string strLocalFileName = "";

                // Empties the temp folder first so files left from an earlier run are not copied
                // in.
                ClearDownLoadFilePath(strTempPath);

                int i = 1;
                foreach (string file in _lstFile)
                {
                    lbl_contect.Text = string.Format(" Download File({1}/{2})：{0} ", file, i.ToString(), _lstFile.Count());
                    // On the first failed download the method returns before Close, leaving the
                    // window open with the failure message.
                    if (!DownLoadFile(file, string.Format("{0}\\{1}", strTempPath, file)))
                    {
                        lbl_contect.Text = string.Format(" Download Failed：{0} ", file);
                        return;
                    }
                    i += 1;
                }

                strFileName = "";
                strLocalFileName = "";
                i = 1;
                foreach (string file in _lstFile)
                {
                    strFileName = string.Format("{0}\\{1}", strTempPath, file);
                    strLocalFileName = string.Format("{0}\\{1}", strLocalPath, file);

                    lbl_contect.Text = string.Format(" Update File({1}/{2})：{0} ", file, i.ToString(), _lstFile.Count());
                    // Overwrites the application's copy; reached only after every download
                    // succeeded.
                    File.Copy(strFileName, strLocalFileName, true);
          
                    i += 1;
                }

                // The program starts only when a name was configured and that file exists.
                if (_strExeFile.Trim().Length > 0)
                {
                    strLocalFileName = string.Format("{0}\\{1}", path, _strExeFile);
                    if (File.Exists(strLocalFileName))
                    {
                        Process.Start(strLocalFileName);
                    }
                }
            }


            this.Close();
        }

        /// <summary>
        /// 清除所有檔案
        /// </summary>
        /// <param name="strDownLoadPath"></param>
        private void ClearDownLoadFilePath(string strDownLoadPath)
        {
            // Deletes top-level files only, leaving subfolders; any error is swallowed, so a
            // missing or locked folder is not reported here.
            try
            {
                if (Directory.Exists(strDownLoadPath))
                {
                    string[] files = Directory.GetFiles(strDownLoadPath);
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
                else
                    Directory.CreateDirectory(strDownLoadPath);
            }
            catch { }
        }
        
      
        /// <summary>
        /// 檔案下載
        /// </summary>
        /// <param name="strFile">檔名</param>
        /// <param name="strLocalFilePath">本地路徑</param>
        /// <returns>下載成功與否</returns>
        private bool DownLoadFile(string strFile, string strLocalFilePath)
        {
            WebClient myWebClient = new WebClient();
            string strUrl = "";

            try
            {
                strUrl = string.Format("{2}{0}/UpdateVer/{1}", _strUrl, strFile, _strUrlMode);
                
                // Any exception makes the method return false, and finally disposes the client on
                // both paths.
                myWebClient.DownloadFile(strUrl, strLocalFilePath);
            }
            catch { return false; }
            finally { myWebClient.Dispose(); }
            return true;
        }
        #endregion Private

        /// <summary>
        /// Releases designer components, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single status label and a fixed tool-window frame centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_contect = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_contect
            // 
            this.lbl_contect.AutoSize = true;
            this.lbl_contect.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbl_contect.Location = new System.Drawing.Point(160, 53);
            this.lbl_contect.Name = "lbl_contect";
            this.lbl_contect.Size = new System.Drawing.Size(165, 27);
            this.lbl_contect.TabIndex = 1;
            this.lbl_contect.Text = "準備下載更新檔!";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 158);
            this.Controls.Add(this.lbl_contect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "版本更新";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
