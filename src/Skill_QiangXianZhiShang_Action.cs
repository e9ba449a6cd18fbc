/*
 * Passes Lv times 230 to change_Hurt for GetThe_DuiShou(tMan), so Lv 2 gives 460.
 */
using System;
using UnityEngine;

public class Skill_QiangXianZhiShang_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tHurt = tSkill.Lv * 230;
        tFight.change_Hurt(tFight.GetThe_DuiShou(tMan), tHurt);
    }
}
