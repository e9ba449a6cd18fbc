/*
 * Computes both halves before either change_Power call, each from a Power value not yet changed by
 * this action. Power 9 gives -4 after truncation.
 */
using System;
using UnityEngine;

public class Skill_YaZhiLiChang_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tPower = (int)(tMan.Power * -0.5f);
        int tDuiShouPower = (int)(tFight.GetThe_DuiShou(tMan).Power * -0.5f);
        tFight.change_Power(tMan, tPower);
        tFight.change_Power(tFight.GetThe_DuiShou(tMan), tDuiShouPower);
    }
}
