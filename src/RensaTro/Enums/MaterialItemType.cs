/*
 * Defines material kinds as MaterialItemType singletons on EnumBase, with values of 3·10^11 plus
 * declaration index, from None at 0 to Emberbark at 24. It also groups the members into two lists
 * of raw long values, Metals and Woods, which are built after the members exist. GetKeyValuePairs
 * reflects over the public static MaterialItemType fields once and caches a name-to-value map,
 * which GetKeys and GetValues read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RensaTro.Enums
{
    public class MaterialItemType : EnumBase
    {
        /// <summary>
        /// Per-class counter, so material indices start at 0 independently of the other
        /// enumerations.
        /// </summary>
        private static int _index;
        
        /// <summary>
        /// Category 3 places, for example, Iron (index 5) at 300000000005.
        /// </summary>
        protected override int category => 3;
        
        /// <summary>
        /// None takes index 0, giving 300000000000.
        /// </summary>
        public static readonly MaterialItemType None = new MaterialItemType();
        public static readonly MaterialItemType Oak = new MaterialItemType();
        public static readonly MaterialItemType Birch = new MaterialItemType();
        public static readonly MaterialItemType Cedar = new MaterialItemType();
        public static readonly MaterialItemType Mahogany = new MaterialItemType();
        public static readonly MaterialItemType Iron = new MaterialItemType();
        public static readonly MaterialItemType Copper = new MaterialItemType();
        public static readonly MaterialItemType Silver = new MaterialItemType();
        public static readonly MaterialItemType Gold = new MaterialItemType();
        public static readonly MaterialItemType Tin = new MaterialItemType();
        public static readonly MaterialItemType Platinum = new MaterialItemType();
        public static readonly MaterialItemType Titanium = new MaterialItemType();
        public static readonly MaterialItemType Bronze = new MaterialItemType();
        public static readonly MaterialItemType Steel = new MaterialItemType();
        public static readonly MaterialItemType RoseGold = new MaterialItemType();
        public static readonly MaterialItemType SilverWood = new MaterialItemType();
        public static readonly MaterialItemType CinderHeart = new MaterialItemType();
        public static readonly MaterialItemType Aracia = new MaterialItemType();
        public static readonly MaterialItemType Skystone = new MaterialItemType();
        public static readonly MaterialItemType Kiaxorite = new MaterialItemType();
        public static readonly MaterialItemType Tungsten = new MaterialItemType();
        public static readonly MaterialItemType Durasteel = new MaterialItemType();
        public static readonly MaterialItemType CelestialBronze = new MaterialItemType();
        public static readonly MaterialItemType Acacia = new MaterialItemType();
        public static readonly MaterialItemType Emberbark = new MaterialItemType();

        /// <summary>
        /// Static initializers run in textual order, so this list is built after every member above
        /// exists. If it were moved above them, it would read null fields, and the implicit
        /// conversion to long would throw during type initialization. It holds 15 values in an
        /// order unlike the declaration order.
        /// </summary>
        public static readonly List<long> Metals = new List<long>
        {
            Copper,
            Gold,
            Iron,
            Platinum,
            Silver,
            Tin,
            Titanium,
            Skystone,
            Kiaxorite,
            Tungsten,
            Bronze,
            RoseGold,
            Steel,
            Durasteel,
            CelestialBronze
        };

        /// <summary>
        /// Holds eight wood values; None and Aracia appear in neither this list nor Metals.
        /// </summary>
        public static readonly List<long> Woods = new List<long>
        {
            Birch,
            Cedar,
            Oak,
            Mahogany,
            SilverWood,
            Acacia,
            CinderHeart,
            Emberbark
        };

        /// <summary>
        /// Null until first use, then reused by every lookup method.
        /// </summary>
        private static Dictionary<string, long> _cachedDict;
        
        /// <summary>
        /// Private, so the members are exactly the fields above; inserting a member shifts the
        /// value of every later one.
        /// </summary>
        private MaterialItemType() : base(_index++)
        {
            
        }
        
        public static Dictionary<string, long> GetKeyValuePairs()
        {
            if (_cachedDict != null) return _cachedDict;

            // Metals and Woods are List<long> fields, so the type filter leaves them out of the
            // map.
            _cachedDict = typeof(MaterialItemType)
                .GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(MaterialItemType))
                .ToDictionary(f => f.Name, f => (long)(MaterialItemType)f.GetValue(null));
            
            return _cachedDict;
        }
        
        public static IEnumerable<string> GetKeys()
        {
            // Yields one name per member, without Metals or Woods.
            return GetKeyValuePairs().Keys;
        }

        public static IEnumerable<long> GetValues()
        {
            // The values come in the same order as the keys from GetKeys.
            return GetKeyValuePairs().Values;
        }
    }
}
