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

    /// <summary>
    /// A node of the database: it owns its items, and may itself belong to an owner node.
    /// </summary>
    public abstract class SntlDB_Node
    {
        public SntlDB_Node owner;
    }

    /// <summary>
    /// A node read from the scanner's tab-separated data files.
    /// </summary>
    public abstract class HpDB_Node : SntlDB_Node
    {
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
