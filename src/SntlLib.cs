/*
 * Static helpers used by the item and file code: a printable-ASCII check for GUI text, a
 * duplicate-name lookup, a recursive file listing, en-US date parsing for file headers, and a
 * message pump that keeps the cursor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Calvelin
{
    public static class SntlLib
    {
        /// <summary>
        /// 入力文字列が全て印字可能なASCIIの範囲内に収まっているかのテスト
        /// </summary>
        /// <param name="sz"></param>
        /// <returns></returns>
        public static bool IsAsciiString(String sz)
        {
            // Null and empty strings count as valid. Each character must lie in 0x20–0x7E, space
            // through tilde, so tabs, newlines and non-ASCII letters fail.
            if (sz == null)
            {
                return true;
            }

            foreach (Char c in sz)
            {
                Int32 i = c;
                if (i < 0x20 || 0x7E < i)
                {
                    return false;
                }
            }
            // end foreach
            return true;
        }

        /// <summary>
        /// 重複禁止リストの中に既存の名前がないか調べる関数です。
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="List"></param>
        /// <returns></returns>
        public static bool IsExist(String Name, List<string> List, string except)
        {

            // A name equal to a non-empty except is never counted as a duplicate, e.g.
            // IsExist("A", ["A"], "A") is false while IsExist("A", ["A"], "") is true.
            if (string.IsNullOrEmpty(except) == false && Name == except)
            {
                return false;
            }

            if (List.IndexOf(Name) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 内蔵ファームの一覧を返します
        /// </summary>
        /// <returns></returns>
        public static List<string> GetUpdaterList(string DirName)
        {
            List<string> NameList = new List<string>();

            // フアーム一覧を取得
            string[] fileNames = null;
            // A folder that does not exist yields an empty list rather than an exception.
            if ( Directory.Exists(DirName) )
            {
                fileNames = Directory.GetFiles(DirName, "*", SearchOption.AllDirectories);
            }

            if (fileNames != null)
            {
                NameList.AddRange(fileNames);
            }

            return NameList;
        }

        public static bool TryConvertStringToDateTime(string sz, out DateTime result)
        {
            CultureInfo culture = new CultureInfo("en-US", false);
            return DateTime.TryParse(sz, culture, DateTimeStyles.None, out result);
        }

        public static void DoEvents()
        {
            Cursor Cur;
            Cur = Cursor.Current;
            // Handlers run during Application.DoEvents may change Cursor.Current, so it is
            // restored afterwards.
            Application.DoEvents();
            Cursor.Current = Cur;
        }
    }
}
