/*
 * Adds 30% of tMan's current Power through change_Power, truncated, so Power 9 gives 2.
 */
using System;
using UnityEngine;

public class Skill_ChaoJiLiLiang_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tPower = (int)(tMan.Power * 0.3);
        tFight.change_Power(tMan, tPower);
    }
}
