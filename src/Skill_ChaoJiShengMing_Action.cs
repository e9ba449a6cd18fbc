/*
 * Adds 30% of tMan's HpMax through change_HPMax, truncated toward zero, so the default 900 gives
 * 270.
 */
using System;
using UnityEngine;

public class Skill_ChaoJiShengMing_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tHpMax = (int)(tMan.HpMax * 0.3);
        tFight.change_HPMax(tMan, tHpMax);
    }
}
