/*
 * Passes Lv times 6 power and a 2-second duration to change_Power_InTime, so Lv 3 gives 18.
 */
using System;
using UnityEngine;

public class Skill_DuanZanLiLiang_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tPower = tSkill.Lv * 6;
        tFight.change_Power_InTime(tMan, tPower, 2);
    }
}
