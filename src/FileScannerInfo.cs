/****************************************************************
***  FileScannerInfo
*****************************************************************/
using System;
using System.IO;

namespace Calvelin
{
    /// <summary>
    /// The scanner's information file, scanner.inf: a header, then one ScannerInfo record with the
    /// model, ESN, firmware version and registration version.
    /// </summary>
    class FileScannerInfo : HpDB_Node
    {
        public HpiBuyerNameItem BuyerName;
        public HpiEsnItem EsnNumber;
        public HpiFirmwareVersionItem FirmwareVersion;
        public HpiRegistrationItem RegistrationVersion;

        /// <summary>
        /// The items in the order of the ScannerInfo record's fields.
        /// </summary>
        public ItemClass[] Items;

        public FileScannerInfo(HpDB_Node owner)
        {
            this.owner = owner;
            BuyerName = new HpiBuyerNameItem(this);
            EsnNumber = new HpiEsnItem(this);
            FirmwareVersion = new HpiFirmwareVersionItem(this);
            RegistrationVersion = new HpiRegistrationItem(this);
            Items = new ItemClass[] { BuyerName, EsnNumber, FirmwareVersion, RegistrationVersion };
        }

        public string HpiBuyerName
        {
            get { return BuyerName.ToString(); }
        }

        public string Esn
        {
            get { return EsnNumber.ToString(); }
        }

        /// <summary>
        /// Reads scanner.inf in DirName. False, never a throw, when the file is missing, its
        /// header names another model, or it holds no ScannerInfo record; items not read keep
        /// their defaults.
        /// </summary>
        public bool LoadFromHomePatrol(string DirName)
        {
            string PathName = DirName + "\\" + "scanner.inf";
            try
            {
                new SntlFileHeader(SntlFileType.ScannerInfo).ReadFile(PathName);

                foreach (string szBuff in File.ReadAllLines(PathName, System.Text.Encoding.ASCII))
                {
                    String[] Field = szBuff.Split('\t');
                    if (Field[0] == "ScannerInfo")
                    {
                        for (int i = 0; i < Items.Length && i + 1 < Field.Length; i++)
                        {
                            Items[i].FromHpdb(Field[i + 1]);
                        }
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
