/*
 * Sizes the damage from GetThe_DuiShou(tMan).HpMax, truncated, so 900 gives 270. It sends this as
 * non-crit Type 2 to CostHP, with that man first and tMan second.
 */
using System;
using UnityEngine;

public class Skill_ShengMingBoLi_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tHP = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.3);
        BaseDam newDam = new BaseDam();
        newDam.HowDam = tHP;
        newDam.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan),tMan,newDam);
    }
}
