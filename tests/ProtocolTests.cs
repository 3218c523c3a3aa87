/*
 * Round-trips a PlayerInfo and a Msg through Google.Protobuf binary serialization and compares
 * them with the originals. Along the way it checks map, repeated and oneof fields, the JSON text
 * that ToString gives, and how MergeFrom treats map entries.
 */
using _Scripts.Net.Protobuf;
using Google.Protobuf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Tests that run in the collection whose parallel execution is turned off for the whole
    /// assembly.
    /// </summary>
    public class ProtocolTests
    {
        [Fact]
        public void PlayerInfoAndMsgRoundTripThroughCheckedInAndGeneratedClasses()
        {
            // Covers nested messages, repeated Skins and DailyFlag values, and a map that is
            // filled below.
            var info = new PlayerInfo
            {
                PlayerData = new PlayerData
                {
                    Uid = 7, Name = "tester", Level = 12,
                    BagData = new BagData { HandWeapon = new WeaponData { Id = 1001, Level = 3, Skins = { 1, 2 } }, ThrowWeaponId = 3001 },
                },
                InventoryData = new InventoryData(),
                Money = 500, Gem = 20,
                ShopData = new ShopData { VipData = new VipData { StartTime = 1000, RefreshNum = 2, DailyFlag = { true, false } } },
            };
            info.InventoryData.Items.Add(2001, new ItemData { Id = 2001, Num = 4, ExpireTime = { 99 } });
            info.InventoryData.Weapons.Add(1001, new WeaponData { Id = 1001, Num = 1 });
            info.ShopData.Spend.Add("gem", 30);

            // Protobuf message equality compares field values, so the parsed copy must equal the
            // source.
            PlayerInfo back = PlayerInfo.Parser.ParseFrom(info.ToByteArray());
            Assert.Equal(info, back);
            Assert.Equal(4, back.InventoryData.Items[2001].Num);
            Assert.Equal(3001, back.PlayerData.BagData.ThrowWeaponId);
            // ToString gives JSON with camelCase field names, which these substrings check.
            Assert.Contains("\"playerData\"", back.ToString());
            Assert.Contains("\"vipData\"", back.ToString());

            var msg = new Msg { Index = 3, Gameplay = new Gameplay { TrapAction = new Gameplay.Types.TrapAction { TargetId = 5, TrapId = 9, IsTriggerOrActivate = true } } };
            Msg parsed = Msg.Parser.ParseFrom(msg.ToByteArray());
            Assert.Equal(msg, parsed);
            // Only Gameplay was set, so the oneof reports Gameplay as the content case.
            Assert.Equal(Msg.ContentOneofCase.Gameplay, parsed.ContentCase);
            Assert.Equal(9, parsed.Gameplay.TrapAction.TrapId);
            Assert.Contains("\"trapAction\"", parsed.ToString());

            var into = new PlayerInfo { ActorData = new ActorData { State = { { 1, new RoleStateData { TimeUntil = 5 } } } } };
            // Merging a map replaces an entry with the same key, so TimeUntil becomes 9. The
            // second merge brings no ActorData, so 9 stays.
            into.MergeFrom(new PlayerInfo { ActorData = new ActorData { State = { { 1, new RoleStateData { TimeUntil = 9 } } } }, InventoryData = info.InventoryData });
            into.MergeFrom(info);
            Assert.Equal(9, into.ActorData.State[1].TimeUntil);
            Assert.Equal(4, into.InventoryData.Items[2001].Num);
        }
    }
}
