/*
 * One-shot action that gives the owner Lv*13 stacks of buff kind 0 (armor in the Info text), for
 * example 39 at Lv 3. It uses no timer and acts only when called.
 */
using System;
using UnityEngine;

public class Skill_ZhanQianHuJia : BaseSkill
{
    public Skill_ZhanQianHuJia()
    {
        Name = "战前护甲";
        Id = 2;
        Type = 2;

        MaxLv = 3;

        Info = "战斗开始时，获得13层护甲";
    }


    public override void setInfo()
    {
        Info = "战斗开始时，获得" + (Lv*13) + "层护甲";
    }
}

public class Skill_ZhanQianHuJia_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {

        int how = tSkill.Lv * 13;
        tFight.change_Buff(tMan,0,how);
    }
}
