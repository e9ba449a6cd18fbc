/*
 * Skill with Id 1, Type 1. setInfo shows Lv times 170 max HP, so Lv 2 shows 340.
 */
using System;
using UnityEngine;

public class Skill_ShengMingTiSheng : BaseSkill
    {
    public Skill_ShengMingTiSheng()
    {
        Name = "生命提升";
        Id = 1;
        Type = 1;
        Info = "提升170点最大生命值";
    }

    public override void setInfo()
    {
        Info = "提升" + (Lv * 170) + "点最大生命值";
    }
}
