/*
 * Checks the table layer: ReloadCsv stores a table's text under a name, Rows<T> turns it into
 * typed rows by matching header columns to fields, and static loaders such as GlobalCsv.Load read
 * those rows into lookups that the getters query. Text wraps a string in a TextAsset, and LoadAll
 * runs every loader on a fresh Csv so the getters answer from the shipped tables.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The tables: a table's text turned into rows, hot reload through the loaders, and missing rows.</summary>
    public class CsvTests
    {
        static TextAsset Text(string text)
        {
            return new TextAsset(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>Every loader in ResourceManager's order, on the shipped tables.</summary>
        static Csv LoadAll()
        {
            var csv = new Csv();
            GlobalCsv.Load(csv);
            SkillCsv.Load(csv);
            SceneCsv.Load(csv);
            MonsterCsv.Load(csv);
            PlayerCsv.Load(csv);
            MissionCsv.Load(csv);
            InventoryCsv.Load(csv);
            ShopCsv.Load(csv);
            return csv;
        }

        [Fact]
        public void RowsFollowTheHeaderWithArraysEmptyCellsAndNoTable()
        {
            Engine.Reset();
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a decimal comma, so 1.5 below parses to 1.5f only if parsing ignores the
            // current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var csv = new Csv();
                // A leading BOM, CRLF endings and a blank line still give two rows; 1|2;3|4 splits
                // on ; into rows and on | into numbers.
                csv.ReloadCsv("A", Text("\uFEFFid,itemGroup,boxGroup,comment,orGender\r\n\r\n7,1|2;3|4,5|6,x,1\r\n8,,,,\r\n"));
                csv.ReloadCsv("T", Text("id,rangeNum,triggerMode\n1,1.5|2.5,2\n"));
                csv.ReloadCsv("I", Text("id,showPoint\n1,1\n2,0\n"));

                List<Award> awards = csv.Rows<Award>("A");
                Assert.Equal(2, awards.Count);
                Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3, 4 } }, awards[0].itemGroup);
                Assert.Equal(new[] { 5, 6 }, awards[0].boxGroup);
                Assert.Equal(1, awards[0].orGender);
                Assert.Empty(awards[1].itemGroup);
                Assert.Empty(awards[1].boxGroup);
                Assert.Equal(0, awards[1].orGender);
                // price has no column in this header and stays null.
                Assert.Null(awards[1].price);

                Assert.Equal(new[] { 1.5f, 2.5f }, csv.Rows<MonsterTrap>("T")[0].rangeNum);
                // A cell of 1 reads as true and 0 as false.
                Assert.True(csv.Rows<Item>("I")[0].showPoint);
                Assert.False(csv.Rows<Item>("I")[1].showPoint);
                // An unknown table gives an empty list.
                Assert.Empty(csv.Rows<Award>("NoSuchTable"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReloadedTextIsWhatTheNextLoadReads()
        {
            Engine.Reset();
            Csv csv = LoadAll();
            Assert.Equal(3, GlobalCsv.Get().saleCountOfDailyShop);
            Assert.Equal(12, GlobalCsv.Get().concenssionalSaleInterval);

            // Replaces the stored text only; GlobalCsv keeps its row until Load runs again.
            csv.ReloadCsv("GlobalConfig", Text("id,saleCountOfDailyShop,fallA\n1,5,9.5\n"));
            Assert.Equal(3, GlobalCsv.Get().saleCountOfDailyShop);
            GlobalCsv.Load(csv);
            Assert.Equal(5, GlobalCsv.Get().saleCountOfDailyShop);
            Assert.Equal(9.5f, GlobalCsv.Get().fallA);
            // A column missing from the new text gives 0, not the 12 loaded before.
            Assert.Equal(0, GlobalCsv.Get().concenssionalSaleInterval);
        }

        [Fact]
        public void ShippedTablesLoadAndMissingRowsGiveTheirDefaults()
        {
            Engine.Reset();
            LoadAll();
            // Looked up by the hash of the full state name: act_301 has a skill, act_201 has none.
            Assert.NotNull(SkillCsv.GetSkillByActHash(Animator.StringToHash("Base Layer.act_301")));
            Assert.Null(SkillCsv.GetSkillByActHash(Animator.StringToHash("Base Layer.act_201")));
            Assert.Equal(new List<int> { 1, 2, 3, 4 }, ShopCsv.GetShopSales(1));

            // Missing ids give null, 0, an empty list or "none" rather than throwing.
            Assert.Null(MonsterCsv.GetMonster(999));
            Assert.Null(SceneCsv.GetSceneRefresh(999));
            Assert.Equal(0, ShopCsv.GetShopSaleLimitTimes(999));
            Assert.Empty(ShopCsv.GetShopSales(999));
            Assert.Equal("none", InventoryCsv.GetAvatarName(3003, false));
            Assert.Equal("none", InventoryCsv.GetAvatarName(999, true));
        }
    }
}
