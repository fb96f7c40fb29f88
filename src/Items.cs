/****************************************************************
***  SntlDataBase ( Abstruct Classes )
*****************************************************************/
using System;

namespace Calvelin
{
    /// <summary>
    /// 編集対象としない、サイズ０の擬似的変数です。
    /// </summary>
    public abstract class NoGuiItem : ItemClass
    {
        /// <summary>
        /// Fixed items accept any GUI text and call any data valid without storing anything, so
        /// subclasses only have to supply the stored-text conversions.
        /// </summary>
        public NoGuiItem(SntlDB_Node owner) : base(owner)
        {
            ItemType = Calvelin.ItemType.Fixed;
        }

        public override bool FromGui(string sz)
        {
            return true;
        }

        public override bool IsValidated(string data)
        {
            return true;
        }
    }

    /// <summary>
    /// Holds no content. It always shows and stores an empty string, ignores loaded text and
    /// accepts any GUI input.
    /// </summary>
    public class ReserveItem : ItemClass
    {
        public ReserveItem(SntlDB_Node owner) : base(owner)
        {
            ItemType = Calvelin.ItemType.Input;
        }

        public override string ToString()
        {
            return "";
        }

        public override string ToHpdbString()
        {
            return "";
        }
        public override void FromHpdb(string sz)
        {
        }

        public override bool FromGui(string sz)
        {
            return true;
        }

        public override bool IsValidated(string data)
        {
            return true;
        }
    }

    /// <summary>
    /// Free text typed by the user, kept in szBuff. Only printable ASCII is taken from the GUI.
    /// </summary>
    public class TextboxItem : ItemClass
    {
        /// <summary>
        /// Starts empty, so a fresh item returns "" rather than null from ToString and
        /// ToHpdbString.
        /// </summary>
        protected String szBuff = "";

        public TextboxItem(SntlDB_Node owner) : base(owner)
        {
            ItemType = Calvelin.ItemType.Input;
        }

        public override string ToString()
        {
            return szBuff;
        }

        public override string ToHpdbString()
        {
            return szBuff;
        }
        /// <summary>
        /// Loaded text is stored as it is, without the ASCII check that GUI input goes through.
        /// </summary>
        public override void FromHpdb(string sz)
        {
            szBuff = sz;
        }

        /// <summary>
        /// Text that fails IsValidated is refused, and the old text is kept.
        /// </summary>
        public override bool FromGui(string sz)
        {
            if (IsValidated(sz) == false)
            {
                return false;
            }
            szBuff = sz;
            return true;
        }

        /// <summary>
        /// IsAsciiString treats null as valid, so FromGui(null) is accepted and stores null.
        /// </summary>
        public override bool IsValidated(string data)
        {
            return SntlLib.IsAsciiString(data);
        }
    }



    /// <summary>
    /// 内部的な情報アイテムの基本クラスです
    /// </summary>
    class HpiBaseItem : NoGuiItem
    {
        /// <summary>
        /// The single value these items hold; it is shown, stored and loaded unchanged.
        /// </summary>
        protected String Data ="";

        public HpiBaseItem(HpDB_Node owner) : base(owner)
        {
            ItemType = Calvelin.ItemType.Fixed;
        }
        /// <summary>
        /// Builds an item that has no owner node.
        /// </summary>
        public HpiBaseItem() : base(null)
        {
        }

        public override string ToString()
        {
            return Data;
        }
        public override string ToHpdbString()
        {
            return Data;
        }
        public override void FromHpdb(string sz)
        {
            Data = sz;
        }
        /// <summary>
        /// GUI text is discarded, so the value changes only through FromHpdb.
        /// </summary>
        public override bool FromGui(string sz)
        {
            return true;
        }
    }

    /// <summary>
    /// HPマスターの名前設定を扱います。
    /// </summary>
    class HpiBuyerNameItem : HpiBaseItem
    {
        public HpiBuyerNameItem(HpDB_Node owner) : base(owner)
        {
            TitleName = "Model";
            Data = "Unknown";
        }
    }

    class HpiEsnItem : HpiBaseItem
    {
        public HpiEsnItem(HpDB_Node owner) : base(owner)
        {
            TitleName = "ESN";
            Data = "XXXXXXXXXXXXXX";
        }
    }

    class HpiFirmwareVersionItem : HpiBaseItem
    {
        public FirmVersion Version;

        /// <summary>
        /// Version starts at 0.00.00, which matches the initial text "0".
        /// </summary>
        public HpiFirmwareVersionItem(HpDB_Node owner) : base(owner)
        {
            TitleName = "Firmware Version";
            Data = "0";
            Version = new FirmVersion();
        }
        /// <summary>
        /// Keeps the raw text and also parses it into Version. When parsing fails, TryParse resets
        /// Version to 0.00.00 instead of keeping the previous value, while Data still holds the
        /// text that did not parse.
        /// </summary>
        public override void FromHpdb(string sz)
        {
            Data = sz;
            FirmVersion.TryParse(sz, out Version);
        }
    }
    class HpiRegistrationItem : HpiBaseItem
    {
        public HpiRegistrationItem(HpDB_Node owner) : base(owner)
        {
            TitleName = "Registration Version";
            Data = "0";
        }
    }

}
