/*
 * Passes Lv times 0.5 seconds to change_XuanYun for GetThe_DuiShou(tMan), so Lv 2 gives 1.0.
 */
using System;
using UnityEngine;

public class Skill_YaZhi_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        double tTime = tSkill.Lv * 0.5;
        tFight.change_XuanYun(tFight.GetThe_DuiShou(tMan), tTime);
    }
}
