/****************************************************************
***  SntlFileたち
*****************************************************************/
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Calvelin
{
    /// <summary>
    /// Umon BCDx36HP PC向けファイル操作を抽象化した
    /// </summary>

    public static class SntlFile
    {
        public static string TargetRoot = "";

        public static void Initialize()
        {
        }


        /// <summary>
        /// 書き込み先ドライブを変更します。
        /// </summary>
        /// <param name="drive"></param>
        public static void ChangeTargetRootDirName(string drive)
        {
            String szBuff = drive;
            String[] Elements;

            Elements = szBuff.Split(':');
            if (Elements.Length > 0)
            {
                TargetRoot = Elements[0] + ":" + "\\ubcdx36";
            }
        }

        public static string GetTargetDrive()
        {
            string szDrive = null;
            string szBuff = TargetRoot;
            string[] Elements;

            Elements = szBuff.Split(':');
            if (Elements.Length > 0)
            {
                szDrive = Elements[0] + ":";
            }

            return szDrive;
        }

        public static string GetTargetRootDirName()
        {
            return TargetRoot;
        }

        public static string GetTargetFavListDirName()
        {
            return TargetRoot + "\\" + "favorites_lists";
        }

        /// <summary>
        /// The master folder sits at the drive root beside TargetRoot, not inside it, e.g.
        /// "E:\calvelin".
        /// </summary>
        public static string GetTargetMasterDirName()
        {
            string szRootName = null;
            string szBuff = TargetRoot;
            string[] Elements;

            Elements = szBuff.Split(':');
            if (Elements.Length > 0)
            {
                szRootName = Elements[0] + ":\\calvelin";
            }

            return szRootName;
        }

        public static string GetTargetFirmDirName()
        {
            return TargetRoot + "\\" + "firmware";
        }

        public static string GetTargetProfileName()
        {
            string szMasterDir = GetTargetMasterDirName();
            return szMasterDir + "\\ubcdx36" + "\\" + "profile.cfg";
        }

        public static List<string> SearchHomePatrolDrive(Boolean bAll)
        {
            List<string> DriveList = new List<string>();

            //　接続されている駆動器の一覧を取得する
            System.IO.DriveInfo[] Drives = System.IO.DriveInfo.GetDrives();

             //それぞれの駆動器について調べる
            foreach (System.IO.DriveInfo d in Drives)
            {
                string szRoot = null;
                string szEntry = null;

                if (d.DriveType == System.IO.DriveType.Removable && d.IsReady)
                {
                    szRoot = d.RootDirectory.ToString();
                    FileScannerInfo HpProbe = new FileScannerInfo(null);
                    if (HpProbe.LoadFromHomePatrol(szRoot + "\\ubcdx36"))
                    {
                        // Each entry starts with the drive text before the colon, e.g. "E: Calvelin
                        // <model>  ( ESN:<esn> )", which ChangeTargetRootDirName reduces back to
                        // the drive.
                        szEntry = szRoot.TrimEnd('\\') + " Calvelin " + HpProbe.HpiBuyerName + "  ( ESN:" + HpProbe.Esn + " )";
                        DriveList.Add(szEntry);
                    }
                    else if (bAll)
                    {
                        try
                        {
                            // Reading VolumeLabel can throw, and the entry then falls back to the
                            // root alone. These entries keep the root's trailing backslash, e.g.
                            // "E:\  ( Unknown )".
                            szEntry = szRoot + d.VolumeLabel + "  ( " + "Unknown" + " )";
                        }
                        catch ( Exception )
                        {
                            szEntry = szRoot + "  ( " +"Unknown" + " )";
                        }
                        DriveList.Add(szEntry);
                    }
                }
            }

            return DriveList;
        }

        /// <summary>
        /// アプリケーションの居場所を忘失するフォルダ名
        /// </summary>
        /// <returns></returns>
        public enum model_id { UBCD436_PT , UBCD536_PT };
        /// <summary>
        /// The folder sits beside the running assembly. Any model other than UBCD536_PT, UBCD436_PT
        /// included, maps to "master_data_436".
        /// </summary>
        public static string GetAppMasterDataFolderName(model_id model)
        {
            // アプリケーションの居場所を覚えているディレクトリ
            DirectoryInfo CurDir = Directory.GetParent(Assembly.GetExecutingAssembly().Location);
            string dirname = CurDir.FullName;
            if (model == model_id.UBCD536_PT)
            {
                dirname = dirname + "\\" + "master_data_536";
            }
            else
            {
                dirname = dirname + "\\" + "master_data_436";
            }

            return dirname;
        }


        /// <summary>
        /// アプリケーションの居場所を忘失するフォルダ名
        /// </summary>
        /// <returns></returns>
        public static string GetAppFirmFolderName()
        {
            // アプリケーションの居場所を覚えているディレクトリ
            DirectoryInfo CurDir = Directory.GetParent(Assembly.GetExecutingAssembly().Location);

            return CurDir.FullName +  "\\firmwares";
        }

        public static string GetAppProfileName(model_id model)
        {
            string pathname = GetAppMasterDataFolderName(model);

            pathname += "\\calvelin" + "\\ubcdx36" + "\\" + "profile.cfg";
            return pathname;
        }

        /// <summary>
        /// Collects every file, searching subfolders too, under UserRootName's "Profile" folder and
        /// then its "FavoriteLists" folder. A folder that does not exist is skipped, so the list
        /// can come back empty.
        /// </summary>
        public static List<String> GetSntlUserFiles(String UserRootName)
        {
            List<String> ItemList = new List<string>();

            // Profile
            String DirName = UserRootName + "\\" + "Profile";
            string[] fileNames;
            if (Directory.Exists(DirName))
            {
                fileNames = Directory.GetFiles(DirName, "*", SearchOption.AllDirectories);
                if (fileNames != null)
                {
                    ItemList.AddRange(fileNames);
                }
            }

            DirName = UserRootName + "\\" + "FavoriteLists";
            if (Directory.Exists(DirName))
            {
                string[] ListNames = Directory.GetFiles(DirName, "*", SearchOption.AllDirectories);
                if (ListNames != null)
                {
                    ItemList.AddRange(ListNames);
                }
            }

            return ItemList;
        }

    }
}
