/*
 * Skill with Id 2, Type 2, capped at level 5. setInfo shows the other side getting Lv times 30
 * poison stacks at fight start.
 */
using System;
using UnityEngine;

public class Skill_TiQianXiaDu : BaseSkill
    {
    public Skill_TiQianXiaDu()
    {
        Name = "提前下毒";
        Id = 2;
        Type = 2;
        MaxLv = 5;
        Info = "战斗开始时，使对方中30层毒";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，使对方中" + (Lv * 30) + "层毒";
    }
}
