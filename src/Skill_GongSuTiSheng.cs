/*
 * Skill with Id 2, Type 1, capped at level 15. setInfo shows Lv times 0.006 seconds of attack
 * speed.
 */
using System;
using UnityEngine;

public class Skill_GongSuTiSheng : BaseSkill
    {
    public Skill_GongSuTiSheng()
    {
        Name = "攻速提升";
        Id = 2;
        Type = 1;
        MaxLv = 15;
        Info = "提升0.006s攻速";
    }

    public override void setInfo()
    {
        Info = "提升" + (Lv * 0.006) + "s攻速";
    }
}
