/*
 * Pairs a start frame with a duration, both plain integer fields.
 */
using UnityEngine;

public class FreezeStruct
{
    public int Frame;
    public int Duration;
}
