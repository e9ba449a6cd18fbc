/*
 * Builds a new non-crit Type 2 BaseDam of Lv times 2, then calls CostHP with BeSpeller first and
 * Speller second. Lv 3 deals 6.
 */
using System;
using UnityEngine;

public class Skill_GanYingZhiJi_Action
{
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan Speller,BaseMan BeSpeller,BaseDam tDam)
    {
        BaseDam newDam = new BaseDam();
        newDam.HowDam = tSkill.Lv * 2;
        newDam.Type = 2;
        tFight.CostHP(BeSpeller,Speller,newDam);
    }
}
