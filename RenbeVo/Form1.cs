/*
 * Shows a grid of picture boxes that each launch a remote program over RDP, set up from a server
 * web service. The constructor calls InitForm, which reads zennoTra.ini and asks the service for
 * its software version. On a mismatch it hands off to an external updater and closes; otherwise it
 * loads a semicolon-separated product list into _lstVer. SetButtonStatus maps fixed list positions
 * onto the boxes, storing each program path in Tag and wiring sender_Click. sender_Click turns the
 * tag, the ini URL and further list entries into RDP file text and launches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace RenbeVo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Compared with the server's reported version, where any difference, not only a newer one,
        /// starts the updater; also shown in the window title.
        /// </summary>
        public const string _cntVer = "1.00.0000";
        /// <summary>
        /// Filled from GetProductVer split on ';', and each index has a fixed meaning: entry 7 is
        /// the RDP port, 12 the drive-redirect flag, and most others are program paths for the
        /// boxes. The code reads up to index 13, so the list needs at least 14 entries or indexing
        /// throws.
        /// </summary>
        List<string> _lstVer = new List<string>();
        Ini _objIni = null;
        Dictionary<string, Button> _dicButton = new Dictionary<string, Button>();
        /// <summary>
        /// Back colours that mark a box with a program path (enabled) against one whose entry is
        /// empty (disabled).
        /// </summary>
        private Color _EnableColor = Color.FromArgb(190, 47, 2);
        private Color _DisableColor = Color.FromArgb(31, 109, 165);
        private string _strUrl = "";
        /// <summary>
        /// True when ChkFg is "1": the service path then omits /lypweb, and sender_Click drops
        /// everything from the first '/' of the URL.
        /// </summary>
        private bool _blnChkfg = false;
        private bool _blnLog = false;
        private string _strUrlStart = "";

        public Form1()
        {
            InitializeComponent();
            InitForm();
        }

        void sender_Click(object sender, EventArgs e)
        {
            MsRdpWebAccessLib.MsRdpClientShell Mstsc;
            string strWebUrl = "";
            PictureBox pb = sender as PictureBox;

            // The tag is logged before the blank check, so blank tags are still recorded when
            // logging is on.
            WriteLogMsg("Tag", pb.Tag.ToString());
            if (pb.Tag.ToString().Trim().Length == 0) return;

            string strMenuName, strMenuCode, strMenuParms="";
            strMenuName = pb.Tag.ToString();
            strMenuCode = strMenuName;            
            // Splits the tag at its first space, so "APP.EXE /x" gives code "APP.EXE" and
            // parameters " /x", keeping the leading space; a space at index 0 does not split.
            if (strMenuName.IndexOf(' ') > 0)
            {
                strMenuCode = pb.Tag.ToString().Substring(0, strMenuName.IndexOf(' '));
                strMenuParms = pb.Tag.ToString().Substring(strMenuName.IndexOf(' ')
                    , strMenuName.Length - strMenuName.IndexOf(' '));
            }
            strWebUrl = _strUrl;            
            // Derives the RDP host from the ini URL: with ChkFg, "srv:8080/web" becomes
            // "srv:8080", and the ':' cut below then leaves "srv"; the port comes from entry 7
            // instead.
            if (_blnChkfg && strWebUrl.IndexOf("/") > -1) strWebUrl = strWebUrl.Substring(0, strWebUrl.IndexOf("/"));

            if (strWebUrl.IndexOf(":") > -1)
            {
                //分享服務URL - 包含有連接端口                
                strWebUrl = strWebUrl.Substring(0, strWebUrl.IndexOf(":"));                
            }

            // The command line always ends with the local computer name: parameters " /x" give "
            // /x PC01", and no parameters give " PC01".
            string strContents = string.Format(@"full address:s:{0}" + Environment.NewLine +
                @"remoteapplicationmode:i:1" + Environment.NewLine +
                @"remoteapplicationprogram:s:{1}" + Environment.NewLine +
                @"remoteapplicationcmdline:s:{2}" + Environment.NewLine, strWebUrl, strMenuCode
                , strMenuParms + " " + SystemInformation.ComputerName);

            // Optional settings are appended only when their entries are set; entry 12 must trim
            // to "1" to redirect all drives.
            if (_lstVer[7].Length > 0) strContents += @"server port:i:" + _lstVer[7] + Environment.NewLine;
            if (_lstVer[12].Length > 0 && _lstVer[12].Trim() == "1") strContents += @"drivestoredirect:s:*" + Environment.NewLine;
            WriteLogMsg("strContents", strContents);

            Mstsc = new MsRdpWebAccessLib.MsRdpClientShell();
            //創建RDP連接物件
            Mstsc.RdpFileContents = strContents;
            Mstsc.PublicMode = true;
            Mstsc.Launch();            
        }

        /// <summary>
        /// 下載資訊更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PBDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // On OK, InitForm runs again so that changed ini values rebuild the service URL
                // and the buttons; errors are ignored.
                Setting frmSetting = new Setting();
                if (frmSetting.ShowDialog() == DialogResult.OK)
                {
                    InitForm();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void PBBelvorix_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed web address through the shell, and any failure is ignored.
                System.Diagnostics.Process.Start("https://www.erp-vendor.example");
            }
            catch (Exception ex)
            {

            }
        }

        private void InitForm()
        {
            string strCurPath = AppDomain.CurrentDomain.BaseDirectory;
            string strFileNameOld = "";
            string strFileName = "";
            string strProductVer = "";
            zennoTra.WebService objWeb = new zennoTra.WebService();

            try
            {
                // Settings come from zennoTra.ini beside the executable; ChkFg or Log set to
                // anything but "1", including missing, means false.
                _objIni = new Ini(string.Format(@"{0}\zennoTra.ini", strCurPath));                
                _strUrlStart = _objIni.ReadValue("ZennoTraSet", "UrlMode");
                _strUrl = _objIni.ReadValue("ZennoTraSet", "URL");
                _blnChkfg = (_objIni.ReadValue("ZennoTraSet", "ChkFg") == "1" ? true : false);
                _blnLog = (_objIni.ReadValue("ZennoTraSet", "Log") == "1" ? true : false);

                strFileNameOld = string.Format("{0}\\{1}.bak", strCurPath, "VerUpdate.exe");
                strFileName = string.Format("{0}\\{1}", strCurPath, "VerUpdate.exe");
                // Swaps in a waiting VerUpdate.exe.bak; the existing VerUpdate.exe is deleted
                // first because File.Move throws when the target exists.
                if (File.Exists(strFileNameOld))
                {
                    if (File.Exists(strFileName)) File.Delete(strFileName);
                    File.Move(strFileNameOld, strFileName);
                }

                string strWebUrlMode = "http://";
                if (_strUrlStart.Trim().Length > 0) strWebUrlMode = _strUrlStart;
                if (_blnChkfg)
                    objWeb.Url = string.Format(@"{1}{0}/webservice.asmx", _strUrl, strWebUrlMode);
                else
                    objWeb.Url = string.Format(@"{1}{0}/lypweb/webservice.asmx", _strUrl, strWebUrlMode);
                
                // A failing service call lands in the empty catch, leaving the boxes in whatever
                // state they already had.
                string strSoftVer = objWeb.GetSoftVer();
                if (strSoftVer.CompareTo(_cntVer) != 0)
                {
                    string strFileList = objWeb.GetFileList();
                    CallUpdatVer(strFileList);
                }
                else
                {
                    strProductVer = objWeb.GetProductVer();
                    _lstVer = strProductVer.Split(';').ToList();
                    SetButtonStatus();
                    this.Text = string.Format("{0}({1})", "凌越ERP遠程連接應用系統", _cntVer);
                }
            }
            catch (Exception ex)
            {

            }
        }

        #region 設定按鈕顯示狀態
        /// <summary>
        /// Finds the first entry whose directory starts with C:\LY\SM80 or that ends in
        /// LYWGSRH.EXE, and builds LYWGSRH.EXE in that directory; "C:\LY\SM80\A.EXE" yields
        /// "C:\LY\SM80\LYWGSRH.EXE". With no match, PB8 gets entry 13 but stays hidden.
        /// </summary>
        private void SetButtonStatus()
        {
            string strFile = "";
            string strLyw = "";
            foreach (string str in _lstVer)
            {
                if (str.Length > 0)
                {
                    strFile = Path.GetDirectoryName(str);
                    if (strFile.StartsWith(@"C:\LY\SM80") || str.EndsWith("LYWGSRH.EXE"))
                    {
                        strLyw = string.Format(@"{0}\LYWGSRH.EXE", strFile);
                        break;
                    }
                }
            }
            // Box-to-entry mapping does not follow screen order: PB4 uses entry 10, PB5 entry 6,
            // PB6 entry 5, PB7 entry 9 and PB9 entry 3.
            SetButtonStatus(PB1, _lstVer[0]);
            SetButtonStatus(PB2, _lstVer[1]);
            SetButtonStatus(PB3, _lstVer[2]);
            SetButtonStatus(PB4, _lstVer[10]);
            SetButtonStatus(PB5, _lstVer[6]);
            SetButtonStatus(PB6, _lstVer[5]);
            SetButtonStatus(PB7, _lstVer[9]);
            SetButtonStatus(PB9, _lstVer[3]);
            if (_lstVer[11].Length > 0)
            {
                PBSpy.Tag = _lstVer[11];
                PBSpy.Cursor = Cursors.Hand;
                // Removing before adding keeps exactly one handler when InitForm runs again after
                // the settings dialog; removing an absent handler does nothing.
                PBSpy.Click -= new System.EventHandler(this.sender_Click);
                PBSpy.Click += new System.EventHandler(this.sender_Click);
            }
            else
            {
                PBSpy.Cursor = Cursors.Default;
                PBSpy.Click -= new System.EventHandler(this.sender_Click);
            }

            if (strLyw.Length > 0)
            {
                PB8.Visible = true;
                SetButtonStatus(PB8, strLyw);
            }
            else
            {
                SetButtonStatus(PB8, _lstVer[13]);
                PB8.Visible = false;
            }
        }
        /// <summary>
        /// A non-empty path stores the tag and enables the box; an empty one recolours it and
        /// unhooks the click, leaving any earlier Tag that nothing then reads.
        /// </summary>
        private void SetButtonStatus(PictureBox sender, string pstrVer)
        {
            if (pstrVer.Length > 0)
            {
                sender.Tag = pstrVer;
                sender.BackColor = _EnableColor;
                sender.Cursor = Cursors.Hand;
                sender.Click -= new System.EventHandler(this.sender_Click);
                sender.Click += new System.EventHandler(this.sender_Click);
            }
            else
            {
                sender.BackColor = _DisableColor;
                sender.Cursor = Cursors.Default;
                sender.Click -= new System.EventHandler(this.sender_Click);
            }
        }
        #endregion

        #region 呼叫更新程式
        /// <summary>
        /// Records the file list and this executable's name for the updater, starts VerUpdate.exe
        /// from the base directory, then closes; from the constructor the form is never shown.
        /// </summary>
        private void CallUpdatVer(string strFileList)
        {
            _objIni.WriteValue("UpdateVerSet", "FileList", strFileList);
            _objIni.WriteValue("UpdateVerSet", "ExeFile", "RenbeVo.exe");
            System.Diagnostics.Process.Start(string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "VerUpdate.exe"));
            Close();
        }
        #endregion

        #region 日誌紀錄
        /// <summary>
        /// Writes only when Log is "1" and relies on _objIni having been created by InitForm.
        /// </summary>
        private void WriteLogMsg(string pstrKey, string pstrMsg)
        {
            if (_blnLog)
            {
                _objIni.WriteValue("ZennoTraSetLog", pstrKey, pstrMsg);
            }
        }
        #endregion
    }
}
