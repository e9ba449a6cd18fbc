/*
 * Passes Lv times 150 to ChangeEnergy for tMan, so Lv 3 gives 450.
 */
using System;
using UnityEngine;

public class Skill_TiQianNengLiang_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tEnergy = tSkill.Lv * 150;
        tFight.ChangeEnergy(tMan, tEnergy);
    }
}
