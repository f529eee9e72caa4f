/*
 * Two-state status enumeration: WAITING is 0 and the default, CRAFTING is 1.
 */
using UnityEngine;

namespace RensaTro.Enums
{
    public enum BuildingStatus
    {
        WAITING,
        CRAFTING
    }
}
