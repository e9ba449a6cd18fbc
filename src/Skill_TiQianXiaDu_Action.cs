/*
 * Calls change_Buff on GetThe_DuiShou(tMan) with buff id 1, the id Skill_YaoDu_Action also uses,
 * and Lv times 30, so Lv 5 gives 150.
 */
using System;
using UnityEngine;

public class Skill_TiQianXiaDu_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tLv = tSkill.Lv * 30;
        tFight.change_Buff(tFight.GetThe_DuiShou(tMan),1,tLv);
    }
}
