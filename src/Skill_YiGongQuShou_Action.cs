/*
 * Passes Power times Lv times 8 to change_HPMax, so the default Power 9 at Lv 1 gives 72.
 */
using System;
using UnityEngine;

public class Skill_YiGongQuShou_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tHpMax = tMan.Power * tSkill.Lv * 8;
        tFight.change_HPMax(tMan, tHpMax);
    }
}
