/****************************************************************
***  SntlDataBase ( Item Classes )
*****************************************************************/
using System;
using System.Collections.Generic;

namespace Calvelin
{
    /// <summary>
    /// Fixed items are not edited in the GUI; Input items take the user's text.
    /// </summary>
    public enum ItemType { Fixed, Input };

    /// <summary>
    /// Base class for a node's values, fixed or editable. Subclasses turn the value into and out of
    /// stored text (ToHpdbString/FromHpdb) and take GUI text through FromGui, which reports whether
    /// the text was accepted.
    /// </summary>
    public abstract class ItemClass
    {
        public SntlDB_Node owner;
        public ItemType ItemType;
        protected int DefaultIndex;
        protected string TitleName = "";
        protected ParameterTable[] table;

        public ItemClass(SntlDB_Node owner)
        {
            this.owner = owner;
        }

        public abstract string ToHpdbString();
        public abstract void FromHpdb(string sz);
        public abstract bool FromGui(string sz);
        public abstract bool IsValidated(string data);

        /// <summary>
        /// Defaults to ToString, so a subclass that overrides only ToString shows the same text in
        /// the GUI.
        /// </summary>
        public virtual string ToGuiString()
        {
            return this.ToString();
        }

        public virtual string Title
        {
            get { return TitleName; }
            set { TitleName = value; }
        }

        /// <summary>
        /// Null means the item offers no fixed list of choices.
        /// </summary>
        public virtual List<string> GetGuiChoices()
        {
            return null;
        }
        public virtual bool IsActive()
        {
            return true;
        }

        public virtual int Compare(ItemClass y)
        {
            return ItemClass.Compare(this, y);
        }

        /// <summary>
        /// A null y sorts x after it; x itself must not be null. When both items are active they
        /// are ordered by ordinal-free string.Compare of their ToString text, e.g. "ABC" against
        /// "ABD" gives -1.
        /// </summary>
        public static int Compare(ItemClass x, ItemClass y)
        {
            if (y == null)
            {
                return 1;
            }

            bool xa = x.IsActive();
            bool ya = y.IsActive();

            if (xa == false && ya == false)
            {
                // Compare 'Off""Off'
                return 0;
            }
            else if (xa == false)
            {
                //  Compare 'Off""ABC'
                return -1;
            }
            else if (ya== false)
            {
                // Compare 'ABC""Off'
                return 1;
            }

            return string.Compare(x.ToString(), y.ToString());
        }
    }

    /// <summary>
    /// Starts with the given text and an empty title; as a TextboxItem it still refuses GUI text
    /// outside printable ASCII.
    /// </summary>
    public class OwnersInfoItem : TextboxItem
    {
        public OwnersInfoItem(SntlDB_Node owner, String initial) : base(owner)
        {
            TitleName = "";
            szBuff = initial;
        }
    }
}
