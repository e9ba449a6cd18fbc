/*
 * Calls change_HPMax with 200 and then change_Power with 4 for tMan, both flat amounts.
 */
using System;
using UnityEngine;

public class Skill_DaFuZengQiang_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_HPMax(tMan, 200);
        tFight.change_Power(tMan, 4);
    }
}
