/*
 * Passes Lv times 35 evasion with a 2-second duration to change_Evd_InTime, so Lv 2 gives 70.
 */
using System;
using UnityEngine;

public class Skill_FeiWu_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tEvd = tSkill.Lv * 35;
        tFight.change_Evd_InTime(tMan, tEvd, 2);
    }
}
