/*
 * Every 0.5 seconds while the owner lives and the same fight continues, heals the owner by Lv*2
 * and schedules the next tick. Lv 3 gives 6 per tick, or 12 per second.
 */
using System;
using UnityEngine;

public class Skill_ZiRanHuiFu : BaseSkill
{
    public Skill_ZiRanHuiFu()
    {
        Name = "自然回复";
        Id = 36;

        Type = 3;

        Info = "每0.5秒回复2点生命";
    }

    public override void setInfo()
    {
        Info = "每0.5秒回复" + (Lv*2) + "点生命";
    }
}

public class Skill_ZiRanHuiFu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            // The EnemyLv snapshot ties the chain to one fight, and any failed check ends it.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv * 2 ;
                tFight.HealHP(tMan,how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
