/*
 * Integer division counts whole 400s of HpMax, so 900 gives 2; this is multiplied by Lv and passed
 * to change_Power.
 */
using System;
using UnityEngine;

public class Skill_YiShouQuGong_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tPower = (tMan.HpMax / 400) * tSkill.Lv;
        tFight.change_Power(tMan, tPower);
    }
}
