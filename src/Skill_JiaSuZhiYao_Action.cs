/*
 * On a 30-in-100 roll, passes a CD change of -(Lv times 0.001) for 2 seconds to
 * change_AttCD_InTime, so Lv 5 gives -0.005.
 */
using System;
using UnityEngine;

public class Skill_JiaSuZhiYao_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        if (UnityEngine.Random.Range(0, 100) < 30)
        {
            double tAtk_CD = -1 * (tSkill.Lv * 0.001);
            tFight.change_AttCD_InTime(BeHealer, tAtk_CD, 2);
        }
    }
}
