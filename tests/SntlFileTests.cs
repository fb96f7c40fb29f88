/*
 * Tests SntlFile's target and application folder names, the scanner.inf and file header readers,
 * and the file listings. The tests use temporary folders made by NewFolder and the StandIn folder
 * below the test's base directory. The target test changes SntlFile's shared target, so any later
 * use of the target follows the entry set there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Calvelin.Tests
{
    public class SntlFileTests
    {
        static string StandIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "scanner", "ubcdx36");

        /// <summary>
        /// Files alternates relative paths and contents. Each pair is written into a new, uniquely
        /// named folder under the temp directory, creating subfolders as needed; an odd name at the
        /// end is ignored.
        /// </summary>
        static string NewFolder(params string[] Files)
        {
            string DirName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(DirName);
            for (int i = 0; i + 1 < Files.Length; i += 2)
            {
                string PathName = Path.Combine(DirName, Files[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(PathName));
                File.WriteAllText(PathName, Files[i + 1]);
            }
            return DirName;
        }

        [Fact]
        public void TargetFoldersFollowTheChosenEntry()
        {
            SntlFile.ChangeTargetRootDirName("E: Calvelin CV-100  ( ESN:0123456789ABCD )");

            Assert.Equal("E:", SntlFile.GetTargetDrive());
            Assert.Equal("E:\\ubcdx36", SntlFile.GetTargetRootDirName());
            Assert.Equal("E:\\ubcdx36\\favorites_lists", SntlFile.GetTargetFavListDirName());
            Assert.Equal("E:\\calvelin", SntlFile.GetTargetMasterDirName());
            Assert.Equal("E:\\ubcdx36\\firmware", SntlFile.GetTargetFirmDirName());
            Assert.Equal("E:\\calvelin\\ubcdx36\\profile.cfg", SntlFile.GetTargetProfileName());
        }

        [Fact]
        public void ScannerInfoIsReadFromTheStandIn()
        {
            FileScannerInfo Info = new FileScannerInfo(null);

            // StandIn's scanner.inf must carry a header for this program's model and a ScannerInfo
            // record whose four fields, read in Items order, match these values.
            Assert.True(Info.LoadFromHomePatrol(StandIn));
            Assert.Equal("CV-100", Info.HpiBuyerName);
            Assert.Equal("0123456789ABCD", Info.Esn);
            Assert.Equal("1.07.03", Info.FirmwareVersion.Version.ToString());
            Assert.Equal("2.01", Info.RegistrationVersion.ToGuiString());
        }

        [Fact]
        public void ScannerInfoOfAnotherModelOrNoneGivesFalse()
        {
            // Other names another model in its header, NoRecord has the right model but no
            // ScannerInfo line, and the missing folder has no file, so all three loads give false.
            string Other = NewFolder("scanner.inf", "TargetModel\tXS-200\nScannerInfo\tXS-200\t1\t1.00.00\t1\n");
            string NoRecord = NewFolder("scanner.inf", "TargetModel\t" + define.BuyerName + "\n");
            FileScannerInfo Info = new FileScannerInfo(null);

            Assert.False(Info.LoadFromHomePatrol(Other));
            Assert.False(Info.LoadFromHomePatrol(NoRecord));
            Assert.False(Info.LoadFromHomePatrol(Path.Combine(Other, "missing")));
            // After the failed loads, the model item still holds its default.
            Assert.Equal("Unknown", Info.HpiBuyerName);
        }

        [Fact]
        public void HeaderIsReadFromTheFirstTenLinesOnly()
        {
            // The second TargetModel lies past the tenth line, so the header keeps the first one;
            // FormatVersion and DateModified are read into decimal and DateTime values.
            string DirName = NewFolder("a.hpd", "Header\nTargetModel\t" + define.BuyerName + "\nFormatVersion\t1.50\n"
                + "DateModified\t12/13/2026 10:30:00\n5\n6\n7\n8\n9\n10\nTargetModel\tXS-200\n");
            SntlFileHeader Header = new SntlFileHeader(SntlFileType.ScannerInfo);

            Header.ReadFile(Path.Combine(DirName, "a.hpd"));
            Assert.Equal(define.BuyerName, Header.TargetModel);
            Assert.Equal(1.50m, Header.FormatVersion);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), Header.TimeStamp);
        }

        [Fact]
        public void HeaderOfAnotherModelOrNoFileThrows()
        {
            string DirName = NewFolder("a.hpd", "TargetModel\tXS-200\n");
            SntlFileHeader Header = new SntlFileHeader(SntlFileType.ScannerInfo);

            // A wrong model and a missing file both surface as ApplicationException, which
            // LoadFromHomePatrol catches and turns into false.
            Assert.Throws<ApplicationException>(() => Header.ReadFile(Path.Combine(DirName, "a.hpd")));
            Assert.Throws<ApplicationException>(() => Header.ReadFile(Path.Combine(DirName, "none.hpd")));
        }

        [Fact]
        public void FirmwareListHoldsEveryFileBelowItsFolder()
        {
            // A file one folder down still counts, so the listing searches subfolders; the
            // application's own firmware folder is expected to be empty.
            string DirName = NewFolder("1/BCD536M10_Ac_1_07_03.bin", "");

            Assert.Empty(SntlLib.GetUpdaterList(SntlFile.GetAppFirmFolderName()));
            Assert.Single(SntlLib.GetUpdaterList(DirName));
        }

        [Fact]
        public void MasterDataFoldersFollowTheModel()
        {
            Assert.EndsWith("\\master_data_536", SntlFile.GetAppMasterDataFolderName(SntlFile.model_id.UBCD536_PT));
            Assert.EndsWith("\\master_data_436", SntlFile.GetAppMasterDataFolderName(SntlFile.model_id.UBCD436_PT));
            Assert.EndsWith("\\master_data_536\\calvelin\\ubcdx36\\profile.cfg", SntlFile.GetAppProfileName(SntlFile.model_id.UBCD536_PT));
            Assert.EndsWith("\\master_data_436\\calvelin\\ubcdx36\\profile.cfg", SntlFile.GetAppProfileName(SntlFile.model_id.UBCD436_PT));
        }

        [Fact]
        public void UserFilesListProfilesFirst()
        {
            // Profiles come before favorites lists in the listing, and a folder without a Profile
            // folder gives only its one list file.
            string Both = NewFolder("FavoriteLists/f_01.hpd", "", "Profile/1/profile.cfg", "");
            string ListsOnly = NewFolder("FavoriteLists/f_01.hpd", "");

            List<string> Files = SntlFile.GetSntlUserFiles(Both);
            Assert.Equal(2, Files.Count);
            Assert.EndsWith("profile.cfg", Files[0]);
            Assert.EndsWith("f_01.hpd", Files[1]);
            Assert.Single(SntlFile.GetSntlUserFiles(ListsOnly));
        }
    }
}
