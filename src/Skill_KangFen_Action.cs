/*
 * Passes -(Lv times 0.015) with a 1.5-second duration to change_AttCD_InTime, so Lv 3 gives
 * -0.045.
 */
using System;
using UnityEngine;

public class Skill_KangFen_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        double tAtt_CD = -1 * (tSkill.Lv * 0.015);
        tFight.change_AttCD_InTime(tMan,tAtt_CD, 1.5);
    }
}
