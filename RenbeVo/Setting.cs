/*
 * Shows the connection settings read from zennoTra.ini in the program's folder when the dialog is
 * built, and writes them back when OK is pressed. Cancel closes through the designer's
 * DialogResult without writing anything.
 */
using System;
using System.Windows.Forms;

namespace RenbeVo
{
    public partial class Setting : Form
    {
        Ini _objIni = null;

        public Setting()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// 讀取 zennoTra.ini 之連線設定
        /// </summary>
        private void InitForm()
        {
            _objIni = new Ini(string.Format(@"{0}\zennoTra.ini", AppDomain.CurrentDomain.BaseDirectory));
            TxtUrl.Text = _objIni.ReadValue(PublicShare._cntSession, PublicShare._cntUrlKey);
            // A missing or unknown protocol gives IndexOf -1, which becomes the first item.
            CboUrlMode.SelectedIndex = Math.Max(0, CboUrlMode.Items.IndexOf(_objIni.ReadValue(PublicShare._cntSession, PublicShare._cntUrlMode)));
            // Only the text "1" checks the box.
            ChkFg.Checked = (_objIni.ReadValue(PublicShare._cntSession, PublicShare._cntChkFg) == "1");
        }

        /// <summary>
        /// 儲存連線設定
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            _objIni.WriteValue(PublicShare._cntSession, PublicShare._cntUrlKey, TxtUrl.Text.Trim());
            _objIni.WriteValue(PublicShare._cntSession, PublicShare._cntUrlMode, CboUrlMode.Text);
            _objIni.WriteValue(PublicShare._cntSession, PublicShare._cntChkFg, (ChkFg.Checked ? "1" : "0"));
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
