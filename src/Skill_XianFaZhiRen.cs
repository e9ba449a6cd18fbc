/*
 * Skill with Id 2, Type 2. setInfo shows a damage range of Lv times 100 to Lv times 200 at fight
 * start.
 */
using System;
using UnityEngine;

public class Skill_XianFaZhiRen : BaseSkill
    {
    public Skill_XianFaZhiRen()
    {
        Name = "先发制人";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，对对方造成100~200点伤害";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，对对方造成" + (Lv * 100) + "~" + (Lv * 200) + "点伤害";
    }
}
