/*
 * Calls change_Power with 5 and change_HPMax with -150 for tMan, both flat amounts.
 */
using System;
using UnityEngine;

public class Skill_KuangRe_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Power(tMan, 5);
        tFight.change_HPMax(tMan, -150);
    }
}
