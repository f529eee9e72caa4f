/*
 * Four save kinds numbered 0 to 3; Manual is the default value.
 */
using UnityEngine;

public enum SaveType
{
    Manual,
    Auto,
    Quick,
    Overview
}
