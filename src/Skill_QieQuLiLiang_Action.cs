/*
 * Adds Lv power to tMan first, then subtracts the same amount from GetThe_DuiShou(tMan), both
 * through change_Power.
 */
using System;
using UnityEngine;

public class Skill_QieQuLiLiang_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tPower = tSkill.Lv;
        tFight.change_Power(tMan, tPower);
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), -tPower);
    }
}
