using System;
using UnityEngine;

public class Skill_XianFaZhiRen_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        // Integer Range excludes its upper bound, so Lv 2 rolls 200 to 400, as the text says.
        int tHP = UnityEngine.Random.Range((tSkill.Lv * 100), (tSkill.Lv * 200 + 1));
        BaseDam newDam = new BaseDam();
        newDam.HowDam = tHP;
        newDam.Type = 2;
        tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, newDam);
    }
}
