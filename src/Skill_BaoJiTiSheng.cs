/*
 * Skill with Id 2, Type 1, capped at level 10. setInfo writes Info as Lv times 6 crit points, so
 * Lv 3 shows 18.
 */
using System;
using UnityEngine;

public class Skill_BaoJiTiSheng : BaseSkill
    {
    public Skill_BaoJiTiSheng()
    {
        Name = "暴击提升";
        Id = 2;
        Type = 1;
        MaxLv = 10;
        Info = "提升6点暴击率";
    }

    public override void setInfo()
    {
        Info = "提升" + (Lv * 6) + "点暴击率";
    }
}
