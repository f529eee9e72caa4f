/*
 * Two event categories: Functional is 0 and the default, Flavour is 1.
 */
using UnityEngine;

namespace RensaTro.Enums
{
    public enum WorldEventType
    {
        Functional,
        Flavour
    }
}
