/*
 * Calls change_Crt and then change_Evd for tMan, each with a flat 3.
 */
using System;
using UnityEngine;

public class Skill_ZhanDouJiQiao_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Crt(tMan, 3);
        tFight.change_Evd(tMan, 3);
    }
}
