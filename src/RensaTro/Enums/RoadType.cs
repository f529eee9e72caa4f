/*
 * Defines road kinds as RoadType singletons on EnumBase, whose values are 10^11 plus declaration
 * index, from BrickRoad at index 0 to DeleteRoad at index 5. GetKeyValuePairs reflects over the
 * public static RoadType fields once and caches a name-to-value map, which GetKeys and GetValues
 * read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RensaTro.Enums
{
    public class RoadType : EnumBase
    {
        private static int _index;
        
        /// <summary>
        /// Category 1 gives values 100000000000 to 100000000005.
        /// </summary>
        protected override int category => 1;
        
        public static readonly RoadType BrickRoad = new RoadType();
        public static readonly RoadType PavedRoad = new RoadType();
        public static readonly RoadType DirtRoad = new RoadType();
        public static readonly RoadType WoodenRoad = new RoadType(); 
        public static readonly RoadType RailRoad = new RoadType();
        /// <summary>
        /// DeleteRoad is a member like the rest and appears in the map alongside the actual road
        /// kinds.
        /// </summary>
        public static readonly RoadType DeleteRoad = new RoadType();

        private static Dictionary<string, long> _cachedDict;
        
        /// <summary>
        /// Post-increment hands out indices 0 to 5 in field order.
        /// </summary>
        private RoadType() : base(_index++)
        {
            
        }
        
        public static Dictionary<string, long> GetKeyValuePairs()
        {
            // Every call after the first returns the same cached instance.
            if (_cachedDict != null) return _cachedDict;

            _cachedDict = typeof(RoadType)
                .GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(RoadType))
                .ToDictionary(f => f.Name, f => (long)(RoadType)f.GetValue(null));
            
            return _cachedDict;
        }
        
        public static IEnumerable<string> GetKeys()
        {
            return GetKeyValuePairs().Keys;
        }

        public static IEnumerable<long> GetValues()
        {
            return GetKeyValuePairs().Values;
        }
    }
}
