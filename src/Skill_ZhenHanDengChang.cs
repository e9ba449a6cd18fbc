/*
 * One-shot action that passes Lv*1.5 seconds to change_XuanYun for the owner's opponent, the stun
 * of the Info text. The double keeps the half second, so Lv 1 gives 1.5.
 */
using System;
using UnityEngine;

public class Skill_ZhenHanDengChang : BaseSkill
{
    public Skill_ZhenHanDengChang()
    {
        Name = "震撼登场";
        Id = 2;
        Type = 2;

        MaxLv = 1;

        Info = "战斗开始时，眩晕对方1.5秒";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，眩晕对方" + (Lv * 1.5) + "秒";
    }
}

public class Skill_ZhenHanDengChang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {

        double how = tSkill.Lv * 1.5;
        tFight.change_XuanYun(tFight.GetThe_DuiShou(tMan), how);
    }
}
