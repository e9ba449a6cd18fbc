/*
 * Skill with Id 2, Type 2, max level 1. Its fixed Info promises damage equal to 30% of the other
 * side's max HP at fight start.
 */
using System;
using UnityEngine;

public class Skill_ShengMingBoLi : BaseSkill
    {
    public Skill_ShengMingBoLi()
    {
        Name = "生命剥离";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，对对方造成其30%最大生命值点伤害";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，对对方造成其30%最大生命值点伤害";
    }
}
