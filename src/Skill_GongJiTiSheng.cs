/*
 * Skill with Id 2, Type 1, default cap 999. setInfo shows Lv times 3 power, so Lv 3 shows 9.
 */
using System;
using UnityEngine;

public class Skill_GongJiTiSheng : BaseSkill
    {
    public Skill_GongJiTiSheng()
    {
        Name = "攻击提升";
        Id = 2;
        Type = 1;
        Info = "提升3点攻击力";
    }

    public override void setInfo()
    {
        Info = "提升" + (Lv * 3) + "点攻击力";
    }
}
