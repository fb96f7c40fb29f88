/****************************************************************
***  SntlFileHeader
*****************************************************************/
using System;
using System.Text;
using System.IO;
using System.Globalization;

namespace Calvelin
{
    /// <summary>
    /// The kinds of data file that carry a header.
    /// </summary>
    public enum SntlFileType { ScannerInfo };

    /// <summary>
    /// Reads the key/value lines at the top of a data file and checks that they name an accepted
    /// model.
    /// </summary>
    public class SntlFileHeader
    {
        public String TargetModel;
        public Decimal FormatVersion;
        public DateTime TimeStamp;

        private SntlFileType FileType;
        public SntlFileHeader(SntlFileType FileType)
        {
            this.FileType = FileType;
        }

        /// <summary>
        /// Each line goes to Analyze, and no more than the first ten lines are read. Any failure,
        /// including a model mismatch raised by IsValid, is rethrown as ApplicationException with
        /// the same message, and the reader is closed in every case.
        /// </summary>
        public void ReadFile(String PathName)
        {
            StreamReader CurFile = null;
            try
            {
                CurFile = new StreamReader(PathName, System.Text.Encoding.ASCII);

                int ct = 0;
                string szBuff;
                while ((szBuff = CurFile.ReadLine()) != null)
                {
                    // The counter is raised before the test, so the first ten lines are analyzed
                    // and reading the eleventh ends the loop.
                    if (++ct > 10)
                    {
                        break;
                    }
                    this.Analyze(szBuff);
                }
                // END Loop
                this.IsValid();
            }
            catch (Exception e)
            {
                throw new ApplicationException(e.Message);

            }
            finally
            {
                if (CurFile != null)
                {
                    CurFile.Close();
                }
            }
        }

        // 要素をひとつバインドしたフォーマットを解釈する
        private void Analyze(String buff)
        {
            String[] Field;

            char[] delimiter = { '\t' };    // HPiでは１タブで区切る

            // Lines are split on single tabs, and lines with fewer than two fields are ignored.
            // Unknown keys are skipped, and a repeated key overwrites its earlier value, e.g.
            // "TargetModel\tX" sets TargetModel to "X".
            Field = buff.Split(delimiter);

            if (Field.Length < 2)
            {
                return;
            }

            switch (Field[0])
            {
                case "TargetModel":
                    TargetModel = Field[1];
                    break;

                case "FormatVersion":
                    // A value that does not parse leaves FormatVersion at 0 and TimeStamp at
                    // DateTime.MinValue.
                    Decimal.TryParse(Field[1], NumberStyles.Number, CultureInfo.InvariantCulture, out FormatVersion);
                    break;

                case "DateModified":
                    // The date is parsed with en-US rules through SntlLib.
                    SntlLib.TryConvertStringToDateTime(Field[1], out TimeStamp);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns nothing. It throws unless TargetModel is one of the two accepted names, so a
        /// header with no TargetModel line (null) is rejected too.
        /// </summary>
        public void IsValid()
        {
            if (TargetModel != define.BuyerName && TargetModel != "HomePatrol-1")
            {
                throw new ApplicationException("Mismatch Model name.");
            }
        }
    }


    /// <summary>
    /// クラスにするほどでもないけどintを３つ持つファームウエアのバージョン表記
    /// </summary>
    public class FirmVersion
    {
        // ひとつの値を３要素のintと見做して、文字列と比較する簡単なクラス
        int[] version;
        /// <summary>
        /// All three parts start at zero, which ToString shows as "0.00.00".
        /// </summary>
        public FirmVersion()
        {
            version = new int[3];
            version[0] = 0;
            version[1] = 0;
            version[2] = 0;
        }

        public int Major
        {
            get { return version[0]; }
            set { version[0] = value; }
        }
        public int Middle
        {
            get { return version[1]; }
            set { version[1] = value; }
        }
        public int Minor
        {
            get { return version[2]; }
            set { version[2] = value; }
        }

        // "1.07.03 to "1 07 03"
        // "BCD" from "BCD536M10_Ac_1_07_03.bin"

        public static bool TryParse(string data, out FirmVersion obj)
        {
            // Returns false whenever the text has fewer than two parts or a needed part does not
            // parse. obj is never null: on failure it is 0.00.00.
            bool bOk = false;
            FirmVersion TmpObj = new FirmVersion();

            // 内蔵ファームファイル名には、いろいろな規格があり得るので、できる限り多くの
            // 想定にヒットするように、多種多様な試行結果で、６個の要素からなるかのように
            // 書き出して、末尾３要素で文字列を着くる方法に切り替えた。
            string[] Elements = data.Split('_', '.');
            int nElements = Elements.Length;

            // Two parts, e.g. "1.07": the major number comes from the last character of the first
            // part, the middle from the second part (7), and the minor is set to 0.
            if (nElements == 2)
            {
                // 1.07

                string tmp = Elements[0];
                     tmp = tmp.Substring(Math.Max(tmp.Length - 1, 0));
                if  (int.TryParse(tmp, out TmpObj.version[0]))
                {
                    if (int.TryParse(Elements[1], out TmpObj.version[1]))
                    {
                        TmpObj.version[2] = 0;
                        bOk = true;
                    }
                }
            }

            else if (nElements >= 3)
            {
                // For three or more parts only the last three are read. "1.07.03" gives 1, 7, 3,
                // and the major again takes just the last character, so "V2.01.05" gives major 2.
                string tmp = Elements[nElements - 3];
                tmp = tmp.Substring(Math.Max(tmp.Length - 1, 0));
                if (int.TryParse(tmp , out TmpObj.version[0]))
                {
                    if (int.TryParse(Elements[nElements - 2], out TmpObj.version[1]))
                    {
                        string TmpStr;
                        TmpStr = Elements[nElements - 1];
                        // The minor keeps only its first two characters, so "1.07.031" reads the
                        // minor as "03", which is 3.
                        if (TmpStr.Length > 2)
                        {
                            TmpStr = TmpStr.Remove(2);
                        }
                        if (int.TryParse(TmpStr, out TmpObj.version[2]))
                        {
                            bOk = true;
                        }
                    }
                }
            }

            obj = new FirmVersion();

            if (bOk)
            {
                obj.version[0] = TmpObj.version[0];
                obj.version[1] = TmpObj.version[1];
                obj.version[2] = TmpObj.version[2];
            }
            else
            {
                obj.version[0] = 0;
                obj.version[1] = 0;
                obj.version[2] = 0;
            }

            return bOk;
        }

        //ファームウェアとマスタデータの表記が違っていたので、ToStringは二つ要るか迷ったが、
        //今後統合する可能性もあるので、あえて分離しておくことにした。

        public override string ToString()
        {
            // Middle and Minor are zero-padded to two digits and Major is not; a part above 99
            // prints in full.
            return System.String.Format("{0}.{1:D2}.{2:D2}", Major, Middle, Minor);
            // Format: 1.07.03
        }

        /// <summary>
        /// Compares Major, then Middle, then Minor, and the first part that differs decides. VerB
        /// must not be null.
        /// </summary>
        public int CompareTo(FirmVersion VerB)
        {
            for (int i = 0; i < version.Length; i++)
            {
                if (version[i] > VerB.version[i])
                {
                    return 1;
                }
                else if (version[i] < VerB.version[i])
                {
                    return -1;
                }
            }
            return 0;
        }
    }

    public class MasterDataVersion
    {
        public string version;
        public MasterDataVersion()
        {
        }

        public override string ToString()
        {
            return version;
        }

        /// <summary>
        /// Returns only 0 for equal text or 1 for different text, never -1, so it gives no
        /// ordering. Two versions whose text is null compare as equal.
        /// </summary>
        public int CompareTo(MasterDataVersion VerB)
        {
            if (VerB.ToString() != this.ToString())
            {
                return 1;
            }
            return 0;
        }
    }
}
