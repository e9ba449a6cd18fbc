/*
 * Every 0.15 seconds while the owner lives and the fight that started the loop is still running,
 * adds Lv stacks of buff kind 1 to the opponent, then re-arms itself. The Info text names buff
 * kind 1 as poison.
 */
using System;
using UnityEngine;

public class Skill_ChiXuXiaDu : BaseSkill
{
    public Skill_ChiXuXiaDu()
    {
        Name = "持续下毒";
        Id = 36;

        Type = 3;

        Info = "每0.15秒，使对方中1层毒";
    }

    public override void setInfo()
    {
        Info = "每0.15秒，使对方中" + (Lv ) + "层毒";
    }
}

public class Skill_ChiXuXiaDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.15d, () =>
        {

            // The chain stops for good once the owner dies, the fight ends, or EnemyLv differs
            // from the value seen when this tick was scheduled.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv ;
                tFight.change_Buff(tFight.GetThe_DuiShou(tMan), 1, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
