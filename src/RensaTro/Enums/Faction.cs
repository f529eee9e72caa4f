/*
 * Seven factions numbered implicitly from 0 to 6; Humans is the default value.
 */
using UnityEngine;

namespace RensaTro.Enums
{
    public enum Faction
    {
        Humans,
        LizardFolk,
        Yuanti,
        Goliaths,
        Dwarves,
        Elves,
        Orcs
    }
}
