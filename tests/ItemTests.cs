/*
 * Unit tests for the item and version types and the SntlLib helpers. They cover firmware version
 * parsing and ordering, master data version comparison, text checks, fixed and reserve items, item
 * ordering, name clashes and date parsing under another locale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Calvelin.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// Overrides only IsActive, so Compare can be tested on an item that reports itself
        /// inactive.
        /// </summary>
        class InactiveItem : ReserveItem
        {
            public InactiveItem() : base(null)
            {
            }

            public override bool IsActive()
            {
                return false;
            }
        }

        [Fact]
        public void FirmVersionParsesFileNamesAndTexts()
        {
            FirmVersion FromName, FromText, TwoParts;

            // A firmware file name gives the same version as its dotted text: its trailing parts
            // 1, 07 and 03 print as 1.07.03, so CompareTo below expects 0.
            Assert.True(FirmVersion.TryParse("BCD536M10_Ac_1_07_03", out FromName));
            Assert.True(FirmVersion.TryParse("1.07.03", out FromText));
            // A two-part text gets a zero third part, so 1.08 prints as 1.08.00 and sorts above
            // 1.07.03.
            Assert.True(FirmVersion.TryParse("1.08", out TwoParts));
            Assert.Equal("1.07.03", FromName.ToString());
            Assert.Equal("1.08.00", TwoParts.ToString());
            Assert.Equal(0, FromName.CompareTo(FromText));
            Assert.Equal(-1, FromText.CompareTo(TwoParts));
            Assert.Equal(1, TwoParts.CompareTo(FromText));
        }

        [Fact]
        public void FirmVersionThatDoesNotParseIsZero()
        {
            FirmVersion Version;

            // A missing first part, an empty middle part and a non-digit part all fail, and the
            // out value after the last failure prints as 0.00.00.
            Assert.False(FirmVersion.TryParse(".07", out Version));
            Assert.False(FirmVersion.TryParse("1..07.03", out Version));
            Assert.False(FirmVersion.TryParse("1.x.03", out Version));
            Assert.Equal("0.00.00", Version.ToString());
        }

        [Fact]
        public void MasterDataVersionsOnlyTellWhetherTheyDiffer()
        {
            // CompareTo gives 0 for equal strings and 1 for any difference in either direction, so
            // it tells only whether two versions differ, not which one is newer.
            MasterDataVersion A = new MasterDataVersion { version = "1.01" };
            MasterDataVersion B = new MasterDataVersion { version = "1.02" };

            Assert.Equal(0, A.CompareTo(new MasterDataVersion { version = "1.01" }));
            Assert.Equal(1, A.CompareTo(B));
            Assert.Equal(1, B.CompareTo(A));
        }

        [Fact]
        public void TextItemTakesOnlyPrintableAscii()
        {
            OwnersInfoItem Item = new OwnersInfoItem(null, "Owner");

            // Spaces are accepted, but a tab and a non-ASCII letter are refused, and a refused
            // value leaves the earlier text in place.
            Assert.True(Item.FromGui("New Owner"));
            Assert.False(Item.FromGui("Tab\there"));
            Assert.False(Item.FromGui("Caf\u00e9"));
            Assert.Equal("New Owner", Item.ToGuiString());
            // FromHpdb and ToHpdbString carry the stored form back unchanged.
            Item.FromHpdb("Stored");
            Assert.Equal("Stored", Item.ToHpdbString());
        }

        [Fact]
        public void FixedItemsIgnoreTheGuiAndReserveItemsStoreNothing()
        {
            HpiEsnItem Esn = new HpiEsnItem(null);
            HpiFirmwareVersionItem Firmware = new HpiFirmwareVersionItem(null);
            ReserveItem Reserve = new ReserveItem(null);

            // FromGui reports success yet leaves the ESN at its default; only FromHpdb changes it.
            Assert.True(Esn.FromGui("changed"));
            Assert.Equal("XXXXXXXXXXXXXX", Esn.ToGuiString());
            Esn.FromHpdb("0123456789ABCD");
            Assert.Equal("0123456789ABCD", Esn.ToHpdbString());
            // The firmware item keeps the text it can't parse so it can write it back, while its
            // Version falls to 0.00.00.
            Firmware.FromHpdb("beta");
            Assert.Equal("beta", Firmware.ToHpdbString());
            Assert.Equal("0.00.00", Firmware.Version.ToString());
            // A reserve item drops what it reads and writes an empty field.
            Reserve.FromHpdb("data");
            Assert.Equal("", Reserve.ToHpdbString());
        }

        [Fact]
        public void InactiveItemsSortFirst()
        {
            ItemClass Off = new InactiveItem();
            ItemClass Abc = new OwnersInfoItem(null, "ABC");

            // Inactive items sort before active ones, and two inactive items compare equal. Active
            // items order by their text, and any item sorts above null. The static Compare and the
            // instance Compare agree.
            Assert.Equal(-1, ItemClass.Compare(Off, Abc));
            Assert.Equal(1, Abc.Compare(Off));
            Assert.Equal(0, ItemClass.Compare(Off, new InactiveItem()));
            Assert.True(ItemClass.Compare(Abc, new OwnersInfoItem(null, "ABD")) < 0);
            Assert.Equal(1, ItemClass.Compare(Abc, null));
        }

        [Fact]
        public void AnItemMayKeepItsOwnName()
        {
            List<string> Names = new List<string> { "Home", "Work" };

            // IsExist reports whether a name is taken in the list, leaving out the item's own
            // current name. Home clashes for an item named Work or for an unnamed one, but not for
            // the item already named Home.
            Assert.False(SntlLib.IsExist("Home", Names, "Home"));
            Assert.True(SntlLib.IsExist("Home", Names, "Work"));
            Assert.True(SntlLib.IsExist("Home", Names, null));
            Assert.False(SntlLib.IsExist("Away", Names, null));
        }

        [Fact]
        public void DatesParseTheSameOnAnyLocale()
        {
            // The parse passes under de-DE, whose date order and separators differ, so the result
            // does not follow the thread culture. The saved culture is restored in finally so
            // later code on this thread is unaffected.
            CultureInfo Saved = Thread.CurrentThread.CurrentCulture;
            DateTime Result;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.True(SntlLib.TryConvertStringToDateTime("12/13/2026 10:30:00", out Result));
                Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), Result);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = Saved;
            }
        }
    }
}
