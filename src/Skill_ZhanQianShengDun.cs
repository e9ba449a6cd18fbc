/*
 * One-shot action that gives the owner Lv*4 stacks of buff kind 2, the holy shield of the Info
 * text, with no timer and no fight checks; Lv 5 gives 20.
 */
using System;
using UnityEngine;

public class Skill_ZhanQianShengDun : BaseSkill
{
    public Skill_ZhanQianShengDun()
    {
        Name = "战前圣盾";
        Id = 2;
        Type = 2;

        MaxLv = 5;

        Info = "战斗开始时，获得4层圣盾";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，获得" + (Lv * 4) + "层圣盾";
    }
}

public class Skill_ZhanQianShengDun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {

        int how = tSkill.Lv * 4;
        tFight.change_Buff(tMan, 2, how);
    }
}
