/*
 * Holds a damage amount in HowDam, an integer Type code and a crit flag; Clone copies all three.
 */
using System;
using UnityEngine;

public class BaseDam
{
    public int HowDam;
    public int Type;
    public bool isCrt;

    public BaseDam Clone()
    {
        BaseDam newBD = new BaseDam();
        newBD.HowDam = HowDam;
        newBD.Type = Type;
        newBD.isCrt = isCrt;
        return newBD;
    }
}
