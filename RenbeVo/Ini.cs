/*
 * Reads and writes key=value settings in an INI-style text file by loading all its lines, finding
 * the key with FindKey, and, for a write, saving every line back. Each public call re-reads the
 * file, so nothing but the path is kept between calls, and section and key names match ignoring
 * case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RenbeVo
{
    /// <summary>
    /// INI 設定檔讀寫 (managed code; Windows' profile API is not used)
    /// </summary>
    public class Ini
    {
        private string _strPath = "";

        public Ini(string pstrPath)
        {
            // A relative path resolves against the current directory at each call, not at
            // construction.
            _strPath = pstrPath;
        }

        /// <summary>
        /// 讀取設定值，檔案、區段或鍵不存在時傳回空字串
        /// </summary>
        public string ReadValue(string pstrSection, string pstrKey)
        {
            List<string> lstLine = ReadLines();
            int intEnd;
            int intLine = FindKey(lstLine, pstrSection, pstrKey, out intEnd);
            if (intLine < 0) return "";
            // The value is everything after the first '=', trimmed, so the line "URL =
            // host:2/path" gives "host:2/path"; a missing file, section or key gives "".
            return lstLine[intLine].Substring(lstLine[intLine].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 寫入設定值，新增或取代鍵，需要時建立檔案及區段
        /// </summary>
        public void WriteValue(string pstrSection, string pstrKey, string pstrValue)
        {
            List<string> lstLine = ReadLines();
            int intEnd;
            int intLine = FindKey(lstLine, pstrSection, pstrKey, out intEnd);
            string strLine = string.Format("{0}={1}", pstrKey, pstrValue);
            // There are three cases. A found key is replaced in place. A found section without the
            // key gets the line at intEnd, after its last non-blank line, comments included.
            // Otherwise a new section header and the line are appended at the end.
            if (intLine >= 0)
                lstLine[intLine] = strLine;
            else if (intEnd >= 0)
                lstLine.Insert(intEnd, strLine);
            else
            {
                lstLine.Add(string.Format("[{0}]", pstrSection));
                lstLine.Add(strLine);
            }
            // The whole file is rewritten, and it is created if it is missing.
            File.WriteAllLines(_strPath, lstLine);
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(_strPath)) return new List<string>();
            return File.ReadAllLines(_strPath).ToList();
        }

        /// <summary>
        /// 傳回鍵所在行，找不到時傳回 -1；pintEnd 為區段最後一行之後的位置，無此區段時為 -1
        /// </summary>
        private int FindKey(List<string> plstLine, string pstrSection, string pstrKey, out int pintEnd)
        {
            bool blnSection = false;
            pintEnd = -1;
            for (int i = 0; i < plstLine.Count; i++)
            {
                string strLine = plstLine[i].Trim();
                if (strLine.StartsWith("["))
                {
                    // A header after the matching section ends the search, so only the first
                    // section with that name is ever read or extended.
                    if (blnSection) break;
                    blnSection = string.Equals(strLine.Trim('[', ']').Trim(), pstrSection, StringComparison.OrdinalIgnoreCase);
                    // An empty section still gets a position: a header at index 0 gives pintEnd 1,
                    // so an insert lands right after it.
                    if (blnSection) pintEnd = i + 1;
                }
                else if (blnSection && strLine.Length > 0)
                {
                    pintEnd = i + 1;
                    int intPos = strLine.IndexOf('=');
                    // Requiring intPos > 0 skips lines that start with '=' or have no '='; lines
                    // before any header are never matched.
                    if (intPos > 0 && string.Equals(strLine.Substring(0, intPos).Trim(), pstrKey, StringComparison.OrdinalIgnoreCase)) return i;
                }
            }
            return -1;
        }
    }
}
