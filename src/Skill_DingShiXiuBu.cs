/*
 * Every 2 seconds while the owner lives and the same fight runs, gives the owner Lv*5 stacks of
 * buff kind 0 (the armor of the Info text) and reschedules. At Lv 3 that is 15 stacks a tick.
 */
using System;
using UnityEngine;

public class Skill_DingShiXiuBu : BaseSkill
{
    public Skill_DingShiXiuBu()
    {
        Name = "定时修补";
        Id = 36;

        Type = 3;

        MaxLv = 3;

        Info = "每2秒，获得5层护甲";
    }

    public override void setInfo()
    {
        Info = "每2秒，获得" + (Lv * 5) + "层护甲";
    }
}

public class Skill_DingShiXiuBu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(2d, () =>
        {

            // The next Action call is made only inside this branch, so a single failed check ends
            // the chain.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv * 5;
                tFight.change_Buff(tMan, 0, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
