/*
 * Enumerates concrete items, wildcard placeholders and gems as SpecificItemType singletons whose
 * long values are 4·10^11 plus declaration index. All the blank-line-separated groups share one
 * counter, so the 99 members run from None at index 0 to Diadem at index 98, continuing straight
 * across the groups. GetKeyValuePairs reflects over the public static SpecificItemType fields once
 * and caches a name-to-value map; GetKeys and GetValues read from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RensaTro.Enums
{
    public class SpecificItemType : EnumBase
    {
        /// <summary>
        /// One counter serves every group below, and each new instance takes the current count as
        /// its index.
        /// </summary>
        private static int _index;
        
        /// <summary>
        /// Category 4 yields values from 400000000000 to 400000000098.
        /// </summary>
        protected override int category => 4;

        /// <summary>
        /// None is index 0 (400000000000). NoItem below is a separate member at index 6, so the two
        /// never compare equal.
        /// </summary>
        public static readonly SpecificItemType None = new SpecificItemType();
        public static readonly SpecificItemType GoldCoin = new SpecificItemType();
        public static readonly SpecificItemType Stone = new SpecificItemType();
        public static readonly SpecificItemType Coal = new SpecificItemType();
        public static readonly SpecificItemType Leather = new SpecificItemType();
        /// <summary>
        /// In expressions inside this class, the simple name String refers to this field, not
        /// System.String; the string keyword is unaffected.
        /// </summary>
        public static readonly SpecificItemType String = new SpecificItemType();
        public static readonly SpecificItemType NoItem = new SpecificItemType();

        /// <summary>
        /// The six wildcard members take indices 7 to 12 (400000000007 to 400000000012), and
        /// nothing in this class treats them differently from other members.
        /// </summary>
        public static readonly SpecificItemType WildCardAnyOre = new SpecificItemType();
        public static readonly SpecificItemType WildCardAnyIngot = new SpecificItemType();
        public static readonly SpecificItemType WildCardAnyMaterial = new SpecificItemType();
        public static readonly SpecificItemType WildCardAnyHeatSource = new SpecificItemType();
        public static readonly SpecificItemType WildCardAnyFinishedItem = new SpecificItemType();
        public static readonly SpecificItemType WildCardAnyValidItem = new SpecificItemType();
        
        /// <summary>
        /// FailedAlloy is index 13; the members after it continue up to Charcoal at 27.
        /// </summary>
        public static readonly SpecificItemType FailedAlloy = new SpecificItemType();
        public static readonly SpecificItemType LongSword = new SpecificItemType();
        public static readonly SpecificItemType ShortSword = new SpecificItemType();
        public static readonly SpecificItemType Falchion = new SpecificItemType();
        public static readonly SpecificItemType Cutlass = new SpecificItemType();
        public static readonly SpecificItemType Claymore = new SpecificItemType();
        public static readonly SpecificItemType Rapier = new SpecificItemType();
        public static readonly SpecificItemType Broadsword = new SpecificItemType();
        public static readonly SpecificItemType Scimitar = new SpecificItemType();
        public static readonly SpecificItemType Zweihander = new SpecificItemType();
        public static readonly SpecificItemType Saber = new SpecificItemType();
        public static readonly SpecificItemType Tankard = new SpecificItemType();
        public static readonly SpecificItemType Marble = new SpecificItemType();
        public static readonly SpecificItemType Clay = new SpecificItemType();
        public static readonly SpecificItemType Charcoal = new SpecificItemType();

        /// <summary>
        /// The arrows take indices 28 to 31.
        /// </summary>
        public static readonly SpecificItemType BroadheadArrow = new SpecificItemType();
        public static readonly SpecificItemType SplayedArrow = new SpecificItemType();
        public static readonly SpecificItemType SingleBarbArrow = new SpecificItemType();
        public static readonly SpecificItemType WhistleHeadArrow = new SpecificItemType();
        
        /// <summary>
        /// The bows take indices 32 to 37, ending with HandCrossbow.
        /// </summary>
        public static readonly SpecificItemType Shortbow = new SpecificItemType();
        public static readonly SpecificItemType Longbow = new SpecificItemType();
        public static readonly SpecificItemType RecurveBow = new SpecificItemType();
        public static readonly SpecificItemType Crossbow = new SpecificItemType();
        public static readonly SpecificItemType HeavyCrossbow = new SpecificItemType();
        public static readonly SpecificItemType HandCrossbow = new SpecificItemType();
        
        /// <summary>
        /// The twelve gems run from Diamond at 38 to Topaz at 49.
        /// </summary>
        public static readonly SpecificItemType Diamond = new SpecificItemType();
        public static readonly SpecificItemType Ruby = new SpecificItemType();
        public static readonly SpecificItemType Amethyst = new SpecificItemType();
        public static readonly SpecificItemType Emerald = new SpecificItemType();
        public static readonly SpecificItemType FireOpal = new SpecificItemType();
        public static readonly SpecificItemType Monazite = new SpecificItemType();
        public static readonly SpecificItemType Onyx = new SpecificItemType();
        public static readonly SpecificItemType Pearl = new SpecificItemType();
        public static readonly SpecificItemType Peridot = new SpecificItemType();
        public static readonly SpecificItemType Sapphire = new SpecificItemType();
        public static readonly SpecificItemType Skymox = new SpecificItemType();
        public static readonly SpecificItemType Topaz = new SpecificItemType();

        /// <summary>
        /// This group runs from PaddedArmor at 50 to Pickaxe at 78.
        /// </summary>
        public static readonly SpecificItemType PaddedArmor = new SpecificItemType();
        public static readonly SpecificItemType WarBow = new SpecificItemType();
        public static readonly SpecificItemType Yumi = new SpecificItemType();
        public static readonly SpecificItemType Repeater = new SpecificItemType();
        public static readonly SpecificItemType Coke = new SpecificItemType();
        public static readonly SpecificItemType Jian = new SpecificItemType();
        public static readonly SpecificItemType Katana = new SpecificItemType();
        public static readonly SpecificItemType HandAxe = new SpecificItemType();
        public static readonly SpecificItemType LoggerAxe = new SpecificItemType();
        public static readonly SpecificItemType SplitterAxe = new SpecificItemType();
        public static readonly SpecificItemType BattleAxe = new SpecificItemType();
        public static readonly SpecificItemType WarAxe = new SpecificItemType();
        public static readonly SpecificItemType Club = new SpecificItemType();
        public static readonly SpecificItemType Flail = new SpecificItemType();
        public static readonly SpecificItemType Mace = new SpecificItemType();
        public static readonly SpecificItemType Warhammer = new SpecificItemType();
        public static readonly SpecificItemType Fleshpounder = new SpecificItemType();
        public static readonly SpecificItemType Nunchucks = new SpecificItemType();
        public static readonly SpecificItemType IcePick = new SpecificItemType();
        public static readonly SpecificItemType SimpleDagger = new SpecificItemType();
        public static readonly SpecificItemType SwordBreaker = new SpecificItemType();
        public static readonly SpecificItemType NarrowDagger = new SpecificItemType();
        public static readonly SpecificItemType Tanto = new SpecificItemType();
        public static readonly SpecificItemType Sai = new SpecificItemType();
        public static readonly SpecificItemType HorseShoe = new SpecificItemType();
        public static readonly SpecificItemType Chandelier = new SpecificItemType();
        public static readonly SpecificItemType Boomerang = new SpecificItemType();
        public static readonly SpecificItemType Hammer = new SpecificItemType();
        public static readonly SpecificItemType Pickaxe = new SpecificItemType();

        /// <summary>
        /// The helmets take indices 79 to 83.
        /// </summary>
        public static readonly SpecificItemType NasalHelmet = new SpecificItemType();
        public static readonly SpecificItemType GreatHelm = new SpecificItemType();
        public static readonly SpecificItemType KettleHat = new SpecificItemType();
        public static readonly SpecificItemType SpangenHelm = new SpecificItemType();
        public static readonly SpecificItemType OrcishHelmet = new SpecificItemType();

        /// <summary>
        /// The body armor takes indices 84 to 87.
        /// </summary>
        public static readonly SpecificItemType Cuirass = new SpecificItemType();
        public static readonly SpecificItemType Chainmail = new SpecificItemType();
        public static readonly SpecificItemType Breastplate = new SpecificItemType();
        public static readonly SpecificItemType ScaleArmor = new SpecificItemType();

        /// <summary>
        /// The shields take indices 88 to 91.
        /// </summary>
        public static readonly SpecificItemType SmallBuckler = new SpecificItemType();
        public static readonly SpecificItemType TowerShield = new SpecificItemType();
        public static readonly SpecificItemType HeaterShield = new SpecificItemType();
        public static readonly SpecificItemType NguniShield = new SpecificItemType();

        /// <summary>
        /// The polearms take indices 92 to 95.
        /// </summary>
        public static readonly SpecificItemType Spear = new SpecificItemType();
        public static readonly SpecificItemType Glaive = new SpecificItemType();
        public static readonly SpecificItemType Halberd = new SpecificItemType();
        public static readonly SpecificItemType Poleaxe = new SpecificItemType();

        /// <summary>
        /// Ring, Pendant and Diadem take indices 96 to 98. They share names with ItemType members
        /// but not values, since ItemType uses category 5, and Equals(object) also rejects
        /// differing runtime types.
        /// </summary>
        public static readonly SpecificItemType Ring = new SpecificItemType();
        public static readonly SpecificItemType Pendant = new SpecificItemType();
        public static readonly SpecificItemType Diadem = new SpecificItemType();
        
        /// <summary>
        /// Null until the first GetKeyValuePairs call, then holds 99 entries.
        /// </summary>
        private static Dictionary<string, long> _cachedDict;

        /// <summary>
        /// Private, so no SpecificItemType can exist beyond the fields above. Appending a member
        /// after Diadem leaves every existing value unchanged, while inserting one earlier shifts
        /// all that follow.
        /// </summary>
        private SpecificItemType() : base(_index++)
        {

        }

        public static Dictionary<string, long> GetKeyValuePairs()
        {
            // Every call after the first returns the same cached instance.
            if (_cachedDict != null) return _cachedDict;

            // Keeps only public static fields of type SpecificItemType; field names are unique
            // within the class, so ToDictionary sees no duplicate keys.
            _cachedDict = typeof(SpecificItemType)
                .GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(SpecificItemType))
                .ToDictionary(f => f.Name, f => (long)(SpecificItemType)f.GetValue(null));

            return _cachedDict;
        }

        public static IEnumerable<string> GetKeys()
        {
            // Yields one name per member, including both None and NoItem.
            return GetKeyValuePairs().Keys;
        }

        public static IEnumerable<long> GetValues()
        {
            // The values come in the same order as the keys from GetKeys.
            return GetKeyValuePairs().Values;
        }
    }
}
