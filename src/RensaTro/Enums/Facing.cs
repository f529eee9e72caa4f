/*
 * Four directions with explicit values spaced 90 apart, starting at DOWN = 0.
 */
using UnityEngine;


namespace RensaTro.Enums
{
    public enum Facing
    {
        DOWN = 0,
        LEFT = 90,
        UP = 180,
        RIGHT = 270
    }
}
