/*
 * Checks the catalogue types. Each member converts to a long of its category times 10^11 plus its
 * position in the catalogue. A catalogue lists its own members by exact, case-sensitive name, and
 * leaves out its grouping lists. A member compares equal to its code from either side of == and
 * !=. Members that share a name in two catalogues stay distinct, also as keys of one dictionary.
 */
using System.Collections.Generic;
using Xunit;

namespace RensaTro.Enums.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void MemberConvertsToCategoryTimesTenToTheElevenPlusPosition()
        {
            // DeleteRoad is category 1, position 5: 1 × 10^11 + 5 = 100000000005.
            Assert.Equal(100000000005L, (long)RoadType.DeleteRoad);
            Assert.Equal(200000000002L, (long)BuildingType.Woodsaw);
            Assert.Equal(300000000001L, (long)MaterialItemType.Oak);
            Assert.Equal(400000000001L, (long)SpecificItemType.GoldCoin);
            Assert.Equal(500000000001L, (long)ItemType.AxeHead);
        }

        [Fact]
        public void GetKeyValuePairsMapsOwnFieldNamesToCodes()
        {
            var materials = MaterialItemType.GetKeyValuePairs();
            Assert.Equal(300000000001L, materials["Oak"]);
            // Metals and Woods are fields of MaterialItemType but are not members, so name lookup
            // must not list them.
            Assert.False(materials.ContainsKey("Metals"));
            Assert.False(materials.ContainsKey("Woods"));
            // The same map instance comes back on every call.
            Assert.Same(materials, MaterialItemType.GetKeyValuePairs());
            // Assert.Equal compares these sequences in order, so GetKeys and GetValues must give
            // the map's order.
            Assert.Equal(materials.Keys, MaterialItemType.GetKeys());
            Assert.Equal(materials.Values, MaterialItemType.GetValues());
            Assert.Equal(200000000002L, BuildingType.GetKeyValuePairs()["Woodsaw"]);
        }

        [Fact]
        public void NameLookupIsCaseSensitive()
        {
            var items = ItemType.GetKeyValuePairs();
            Assert.Equal((long)ItemType.Broadhead, items["Broadhead"]);
            Assert.Equal((long)ItemType.BroadHead, items["BroadHead"]);
            // Broadhead and BroadHead are two separate members whose names differ only in case, so
            // they must map to different codes.
            Assert.NotEqual(items["Broadhead"], items["BroadHead"]);
            Assert.False(items.ContainsKey("broadhead"));
        }

        [Fact]
        public void MemberComparesWithItsCodeFromEitherSide()
        {
            Assert.True(RoadType.DirtRoad == 100000000002L);
            Assert.True(100000000002L == RoadType.DirtRoad);
            Assert.True(RoadType.DirtRoad != 100000000003L);
            Assert.True(100000000003L != RoadType.DirtRoad);

            // A null member compared with a long gives false for == and true for !=, and raises no
            // error.
            RoadType missing = null;
            Assert.False(missing == 0L);
            Assert.True(missing != 100000000000L);
        }

        [Fact]
        public void MembersOfTwoCataloguesAreNotEqual()
        {
            // Ring exists in both ItemType and SpecificItemType; the two members must differ
            // through both the typed and the object Equals.
            Assert.False(ItemType.Ring.Equals(SpecificItemType.Ring));
            Assert.False(ItemType.Ring.Equals((object)SpecificItemType.Ring));
        }

        [Fact]
        public void MembersWorkAsDictionaryKeys()
        {
            // Keys are typed as EnumBase, so members of several catalogues share one dictionary,
            // and hashing and equality must keep the two Rings apart.
            var stock = new Dictionary<EnumBase, int> { [ItemType.Ring] = 1, [SpecificItemType.Ring] = 2 };
            Assert.Equal(1, stock[ItemType.Ring]);
            Assert.Equal(2, stock[SpecificItemType.Ring]);
        }

        [Fact]
        public void MetalsAndWoodsHoldTheirOwnMaterials()
        {
            // Metals and Woods hold long codes, so members are cast before the lookup.
            Assert.Contains((long)MaterialItemType.Iron, MaterialItemType.Metals);
            Assert.DoesNotContain((long)MaterialItemType.Oak, MaterialItemType.Metals);
            Assert.Contains((long)MaterialItemType.Oak, MaterialItemType.Woods);
            Assert.Contains((long)MaterialItemType.Emberbark, MaterialItemType.Woods);
            Assert.DoesNotContain((long)MaterialItemType.Iron, MaterialItemType.Woods);
        }
    }
}
