/*
 * Passes Lv times -2 power to change_Power for the man that GetThe_DuiShou returns for tMan.
 */
using System;
using UnityEngine;

public class Skill_LiLiangXueRuo_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tPower = tSkill.Lv * -2;
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), tPower);
    }
}
