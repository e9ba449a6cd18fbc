/*
 * Calls change_Buff with buff id 1 and Lv stacks on GetThe_DuiShou(BeHealer) on every call, with
 * no chance roll.
 */
using System;
using UnityEngine;

public class Skill_YaoDu_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        int tBuffId = 1;
        int tBuffLv = tSkill.Lv;
        tFight.change_Buff(tFight.GetThe_DuiShou(BeHealer), tBuffId, tBuffLv);
    }
}
