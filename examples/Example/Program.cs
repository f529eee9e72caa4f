/*
 * Prints a short tour of the catalogues: two members as their long codes, a building code found by
 * name, which materials fall in the metal and wood lists, where a 3 by 2 footprint at (10, 20)
 * lands and how it turns for each facing, and a random villager name.
 */
using System;

namespace RensaTro.Enums.Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine($"Woodsaw: {(long)BuildingType.Woodsaw}, DirtRoad: {(long)RoadType.DirtRoad}");
            Console.WriteLine($"Kiln by name: {BuildingType.GetKeyValuePairs()["Kiln"]}");

            foreach (var name in new[] { "Iron", "Oak", "Emberbark" })
            {
                var code = MaterialItemType.GetKeyValuePairs()[name];
                Console.WriteLine($"{name}: metal {MaterialItemType.Metals.Contains(code)}, wood {MaterialItemType.Woods.Contains(code)}");
            }

            var facing = Facing.DOWN;
            for (var turn = 0; turn < 4; turn++)
            {
                // Per the facing tests this gives (10, 20), then (10, 22), (12, 23) and (13, 20)
                // as the facing turns from DOWN through LEFT and UP to RIGHT.
                var position = facing.CalculateBuildingPosition(3, 2, 10, 20);
                Console.WriteLine($"{facing}: position {position}, rotation y {facing.ToBuildingRotationVector3().y}");
                // Changes the local in place, so four turns bring it back to DOWN.
                facing.Rotate();
            }

            // The range comes from the value lists, so names added later are picked too.
            var firstNames = Enum.GetValues<FirstNameFeMale>();
            var lastNames = Enum.GetValues<LastName>();
            Console.WriteLine($"Villager: {firstNames[Random.Shared.Next(firstNames.Length)]} {lastNames[Random.Shared.Next(lastNames.Length)]}");
        }
    }
}
