/*
 * Every second while its checks hold, heals the owner by Lv*30 through HealHP and schedules the
 * next tick; at Lv 2 that is 60 per second.
 */
using System;
using UnityEngine;

public class Skill_HuiXue : BaseSkill
{
    public Skill_HuiXue()
    {
        Name = "回血";
        Id = 36;

        Type = 3;

        Info = "每秒回复30点血量";
    }

    public override void setInfo()
    {
        Info = "每秒回复" + (Lv * 30) + "点血量";
    }
}

public class Skill_HuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            // The owner must be alive, the fight not ended, and EnemyLv equal to the snapshot;
            // otherwise the chain stops without another Wait.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv * 30 ;
                tFight.HealHP(tMan,how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
