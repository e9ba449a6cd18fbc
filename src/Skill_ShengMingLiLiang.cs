/*
 * Once a second while its checks hold, heals the owner by a flat Lv*30 plus 2% of its own HpMax,
 * then schedules the next tick.
 */
using System;
using UnityEngine;

public class Skill_ShengMingLiLiang : BaseSkill
{
    public Skill_ShengMingLiLiang()
    {
        Name = "生命力量";
        Id = 36;

        Type = 3;

        Info = "每秒回复30+2%最大生命值点生命";
    }

    public override void setInfo()
    {
        Info = "每秒回复" + (Lv * 30) + "+2%最大生命值点生命";
    }
}

public class Skill_ShengMingLiLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // Only the percentage part is truncated to int, and it does not grow with Lv:
                // HpMax 1234 at Lv 2 heals 60 + 24 = 84.
                int how = tSkill.Lv * 30 + (int)(tMan.HpMax*0.02);
                tFight.HealHP(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
