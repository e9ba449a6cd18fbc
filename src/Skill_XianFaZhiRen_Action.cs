using System;
using UnityEngine;

public class Skill_XianFaZhiRen_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        // Integer Range excludes its upper bound, so Lv 1 rolls 100 to 200.
        int tHP = UnityEngine.Random.Range((tSkill.Lv * 100), (tSkill.Lv * 201));
        BaseDam newDam = new BaseDam();
        newDam.HowDam = tHP;
        newDam.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, newDam);
    }
}
