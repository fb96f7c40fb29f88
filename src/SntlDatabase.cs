/****************************************************************
***  SntlDataBase ( Abstruct Classes )
*****************************************************************/
using System;

namespace Calvelin
{
    public abstract class Sntl_Database
    {
        public abstract void Clear();
        public abstract void Load();
        public abstract void Save();
        public abstract bool IsModified();
    }

    public class define
    {
        /// <summary>
        /// A file header's TargetModel must equal this name or "HomePatrol-1", or ReadFile throws.
        /// </summary>
        public const string BuyerName = "BCDx36HP";
    }

    public class FileFormatVersion
    {
        public UInt32 Major;
        public UInt32 Minor;

        public FileFormatVersion(UInt32 MajorVersion, UInt32 MinorVersion)
        {
            this.Major = MajorVersion;
            this.Minor = MinorVersion;
        }
    }

    /// <summary>
    /// Pairs the text written to the database file with the text shown for the same value.
    /// </summary>
    public class ParameterTable
    {
        public String szHpdb;
        public String szDisp;

        public ParameterTable(String szHpdb, String szDisp)
        {
            this.szHpdb = szHpdb;
            this.szDisp = szDisp;
        }
    }
}
