/*
 * Declares an on/off setting and three difficulty levels.
 */
using UnityEngine;

public enum Settings
{
    On,Off
}

public enum Difficulties
{
    Easy,Medium,Hard
}
