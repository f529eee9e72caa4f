/*
 * Defines building kinds as a closed set of singleton instances built on EnumBase, each holding a
 * long value of 2·10^11 plus its declaration index. Each static field runs the private constructor
 * once, and the constructor hands the next counter value to the base, so the 29 members get
 * indices 0 to 28 in the order written. GetKeyValuePairs builds a name-to-value map from those
 * fields by reflection on first use and caches it; GetKeys and GetValues read from that same map.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RensaTro.Enums
{
    public class BuildingType : EnumBase
    {
        /// <summary>
        /// Per-class counter that starts at 0 and rises once per constructed member, so moving or
        /// inserting a field changes the value of every member after it.
        /// </summary>
        private static int _index;
        /// <summary>
        /// Category 2 puts every building in the 200000000000 range; for example, Woodsaw at index
        /// 2 is 200000000002.
        /// </summary>
        protected override int category => 2;

        public static readonly BuildingType RefinementStation = new BuildingType();
        public static readonly BuildingType ForgeStation = new BuildingType();
        public static readonly BuildingType Woodsaw = new BuildingType();
        public static readonly BuildingType AlloyStation = new BuildingType();
        public static readonly BuildingType FastenerStation = new BuildingType();
        public static readonly BuildingType StorageCrate = new BuildingType();
        public static readonly BuildingType JewelryStation = new BuildingType();
        public static readonly BuildingType Workbench = new BuildingType();
        public static readonly BuildingType Marketplace = new BuildingType();
        public static readonly BuildingType RecreationArea = new BuildingType();
        public static readonly BuildingType Decor = new BuildingType();
        public static readonly BuildingType Mine = new BuildingType();
        public static readonly BuildingType FletcherStation = new BuildingType();
        public static readonly BuildingType Armory = new BuildingType();
        public static readonly BuildingType Harbor = new BuildingType();
        public static readonly BuildingType NoticeBoard = new BuildingType();
        public static readonly BuildingType Lumberyard = new BuildingType();
        public static readonly BuildingType RecyclingStation = new BuildingType();
        public static readonly BuildingType HarborAbandoned = new BuildingType();
        public static readonly BuildingType ArchitectAtelier = new BuildingType();
        public static readonly BuildingType ArchitectAtelierAbandoned = new BuildingType();
        public static readonly BuildingType Bazaar = new BuildingType();
        public static readonly BuildingType BazaarAbandoned = new BuildingType();
        public static readonly BuildingType Gondola = new BuildingType();
        public static readonly BuildingType GondolaAbandoned = new BuildingType();
        public static readonly BuildingType RailwayStation = new BuildingType();
        public static readonly BuildingType Quarry = new BuildingType();
        public static readonly BuildingType Kiln = new BuildingType();
        public static readonly BuildingType MaterialFoundry = new BuildingType();

        /// <summary>
        /// Null until the first GetKeyValuePairs call, then shared by GetKeyValuePairs, GetKeys and
        /// GetValues.
        /// </summary>
        private static Dictionary<string, long> _cachedDict;
        
        /// <summary>
        /// Private, so the members are exactly the fields above; the post-increment passes the
        /// current count and then advances it.
        /// </summary>
        private BuildingType() : base(_index++)
        {
            
        }
        
        public static Dictionary<string, long> GetKeyValuePairs()
        {
            if (_cachedDict != null) return _cachedDict;

            // Keeps only public static fields typed BuildingType and reads each value through
            // EnumBase's implicit conversion to long.
            _cachedDict = typeof(BuildingType)
                .GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(BuildingType))
                .ToDictionary(f => f.Name, f => (long)(BuildingType)f.GetValue(null));
            
            return _cachedDict;
        }
        
        public static IEnumerable<string> GetKeys()
        {
            return GetKeyValuePairs().Keys;
        }

        public static IEnumerable<long> GetValues()
        {
            // The values come in the same order as the keys that GetKeys returns.
            return GetKeyValuePairs().Values;
        }
    }
}
