/*
 * Skill with Id 2, Type 2. setInfo shows Lv times 8 max HP per point of power at fight start.
 */
using System;
using UnityEngine;

public class Skill_YiGongQuShou : BaseSkill
    {
    public Skill_YiGongQuShou()
    {
        Name = "以攻取守";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，每有1点攻击力，本场战斗获得8点最大生命值";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，每有1点攻击力，本场战斗获得" + (Lv * 8) + "点最大生命值";
    }
}
