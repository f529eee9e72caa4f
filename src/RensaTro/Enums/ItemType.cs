/*
 * Defines item-part kinds as ItemType singletons on EnumBase, each holding 5·10^11 plus its
 * declaration index. Each field constructs one instance, and the private constructor takes the
 * next value of a per-class counter, so None gets index 0 and each following field gets one more,
 * up to Shaft at 81. GetKeyValuePairs reflects over the public static ItemType fields once and
 * caches a name-to-value map. GetKeys and GetValues expose that map's keys and values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RensaTro.Enums
{
    public class ItemType : EnumBase
    {
        /// <summary>
        /// Counter shared by every ItemType construction; it starts at 0 and sets each member's
        /// index in textual order.
        /// </summary>
        private static int _index;
        
        /// <summary>
        /// Category 5 gives values from 500000000000 to 500000000081.
        /// </summary>
        protected override int category => 5;

        /// <summary>
        /// None takes index 0, giving 500000000000; AxeHead below takes index 1, giving
        /// 500000000001.
        /// </summary>
        public static readonly ItemType None = new ItemType();
        
        public static readonly ItemType AxeHead = new ItemType();
        public static readonly ItemType Ball = new ItemType();
        public static readonly ItemType Bar = new ItemType();
        public static readonly ItemType BarbHead = new ItemType();
        public static readonly ItemType BattleAxeHead = new ItemType();
        public static readonly ItemType Bolt = new ItemType();
        /// <summary>
        /// BroadHead (index 7) and Broadhead further down (index 71) are separate members with
        /// different values. Their names differ only in case, and the map keeps both as keys
        /// because its default string comparer is case-sensitive.
        /// </summary>
        public static readonly ItemType BroadHead = new ItemType();
        public static readonly ItemType BroadswordBlade = new ItemType();
        public static readonly ItemType ButcherBlade = new ItemType();
        public static readonly ItemType Chain = new ItemType();
        public static readonly ItemType ChokutoBlade = new ItemType();
        public static readonly ItemType ClaymoreBlade = new ItemType();
        public static readonly ItemType Crossguard = new ItemType();
        public static readonly ItemType CutlassBlade = new ItemType();
        public static readonly ItemType DaggerBlade = new ItemType();
        public static readonly ItemType DualAxeHead = new ItemType();
        public static readonly ItemType EasternGuard = new ItemType();
        public static readonly ItemType FalchionBlade = new ItemType();
        public static readonly ItemType GlaiveBlade = new ItemType();
        public static readonly ItemType Grip = new ItemType();
        public static readonly ItemType HalberdHead = new ItemType();
        public static readonly ItemType Handguard = new ItemType();
        public static readonly ItemType Ingot = new ItemType();
        public static readonly ItemType JewelryChain = new ItemType();
        public static readonly ItemType JianBlade = new ItemType();
        public static readonly ItemType KatanaBlade = new ItemType();
        public static readonly ItemType KatarBlade = new ItemType();
        public static readonly ItemType KatarHandle = new ItemType();
        public static readonly ItemType KukriBlade = new ItemType();
        public static readonly ItemType Lath = new ItemType();
        public static readonly ItemType Log = new ItemType();
        public static readonly ItemType LongswordBlade = new ItemType();
        public static readonly ItemType MaceHead = new ItemType();
        public static readonly ItemType MacheteBlade = new ItemType();
        public static readonly ItemType Nails = new ItemType();
        public static readonly ItemType NarrowDaggerBlade = new ItemType();
        public static readonly ItemType OdachiBlade = new ItemType();
        public static readonly ItemType Ore = new ItemType();
        public static readonly ItemType ParringCrossguard = new ItemType();
        public static readonly ItemType Planks = new ItemType();
        public static readonly ItemType PoleAxeHead = new ItemType();
        public static readonly ItemType Pommel = new ItemType();
        public static readonly ItemType RapierBlade = new ItemType();
        public static readonly ItemType Rivet = new ItemType();
        public static readonly ItemType Rod = new ItemType();
        public static readonly ItemType SaberBlade = new ItemType();
        public static readonly ItemType SaiBlade = new ItemType();
        public static readonly ItemType SaiGrip = new ItemType();
        public static readonly ItemType Scabbard = new ItemType();
        public static readonly ItemType ScimitarBlade = new ItemType();
        public static readonly ItemType Staff = new ItemType();
        public static readonly ItemType Sheet = new ItemType();
        public static readonly ItemType ShortswordBlade = new ItemType();
        public static readonly ItemType SpearHead = new ItemType();
        public static readonly ItemType SplayedHead = new ItemType();
        public static readonly ItemType SplittingAxeHead = new ItemType();
        public static readonly ItemType Stirrup = new ItemType();
        /// <summary>
        /// SwordbreakerBlade (index 58) and SwordBreakerBlade (index 75) are likewise two distinct
        /// members and two distinct keys.
        /// </summary>
        public static readonly ItemType SwordbreakerBlade = new ItemType();
        public static readonly ItemType Trigger = new ItemType();
        public static readonly ItemType WakazashiBlade = new ItemType();
        public static readonly ItemType WarhammerHead = new ItemType();
        public static readonly ItemType WhistleHead = new ItemType();
        public static readonly ItemType WrappedGrip = new ItemType();
        public static readonly ItemType WrappedKatarHandle = new ItemType();
        public static readonly ItemType ZweihanderBlade = new ItemType();
        public static readonly ItemType ClaymoreCrossguard = new ItemType();
        public static readonly ItemType ZweihanderCrossguard = new ItemType();
        public static readonly ItemType Limb = new ItemType();
        public static readonly ItemType HeavyLath = new ItemType();
        public static readonly ItemType Stock = new ItemType();
        public static readonly ItemType Broadhead = new ItemType();
        public static readonly ItemType SingleBarbHead = new ItemType();
        public static readonly ItemType Scraps = new ItemType();
        /// <summary>
        /// Ring, Pendant and Diadem here take indices 74, 77 and 78. They never equal the
        /// same-named SpecificItemType members, which use category 4.
        /// </summary>
        public static readonly ItemType Ring = new ItemType();
        public static readonly ItemType SwordBreakerBlade = new ItemType();
        public static readonly ItemType TantoBlade = new ItemType();
        public static readonly ItemType Pendant = new ItemType();
        public static readonly ItemType Diadem = new ItemType();
        public static readonly ItemType HammerHead = new ItemType();
        public static readonly ItemType Gem = new ItemType();
        /// <summary>
        /// Shaft is last at index 81, so adding members after it leaves every existing value
        /// unchanged, while inserting one earlier shifts all that follow.
        /// </summary>
        public static readonly ItemType Shaft = new ItemType();
        
        /// <summary>
        /// Null until the first GetKeyValuePairs call, then holds one entry per member.
        /// </summary>
        private static Dictionary<string, long> _cachedDict;
        
        /// <summary>
        /// Private, so the members are exactly the fields above; each call passes the current
        /// counter value and then increments it.
        /// </summary>
        private ItemType() : base(_index++)
        {
            
        }
        
        public static Dictionary<string, long> GetKeyValuePairs()
        {
            // Every call after the first returns the same cached instance.
            if (_cachedDict != null) return _cachedDict;

            // Public static fields typed ItemType are the members; the Where step drops any public
            // static field of another type. The implicit conversion to long supplies each value.
            _cachedDict = typeof(ItemType)
                .GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(ItemType))
                .ToDictionary(f => f.Name, f => (long)(ItemType)f.GetValue(null));
            
            return _cachedDict;
        }
        
        public static IEnumerable<string> GetKeys()
        {
            // Yields one name per member, including None.
            return GetKeyValuePairs().Keys;
        }

        public static IEnumerable<long> GetValues()
        {
            // The values come in the same order as the keys from GetKeys.
            return GetKeyValuePairs().Values;
        }
    }
}
