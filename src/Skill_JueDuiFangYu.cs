/*
 * Every 3.5 seconds while the owner lives and the same fight continues, asks change_Buff_InTime
 * for 100 stacks of buff kind 0 on the owner for Lv seconds, then re-arms itself.
 */
using System;
using UnityEngine;

public class Skill_JueDuiFangYu : BaseSkill
{
    public Skill_JueDuiFangYu()
    {
        Name = "绝对防御";
        Id = 36;

        Type = 3;

        MaxLv = 1;

        Info = "每3.5秒，获得持续1秒的100层护甲";
    }

    public override void setInfo()
    {
        Info = "每3.5秒，获得持续" + Lv + "秒的100层护甲";
    }
}

public class Skill_JueDuiFangYu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(3.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // Lv is held as a double because it is the duration argument. At Lv 1 the grant
                // lasts 1 second, and the stack count stays 100 whatever Lv is.
                double how = tSkill.Lv ;
                tFight.change_Buff_InTime(tMan, 0,100,how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
