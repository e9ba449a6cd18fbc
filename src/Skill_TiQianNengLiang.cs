/*
 * Skill with Id 2, Type 2, capped at level 3. setInfo shows Lv times 150 energy gained at fight
 * start.
 */
using System;
using UnityEngine;

public class Skill_TiQianNengLiang : BaseSkill
    {
    public Skill_TiQianNengLiang()
    {
        Name = "提前能量";
        Id = 2;
        Type = 2;
        MaxLv = 3;
        Info = "战斗开始时，获得150点能量";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，获得" + (Lv * 150) + "点能量";
    }
}
