/*
 * Every second while the owner lives and the same fight continues, passes Lv*35 to ChangeEnergy
 * for the owner and reschedules; Lv 2 gives 70 per tick.
 */
using System;
using UnityEngine;

public class Skill_ShouJiNengLiang : BaseSkill
{
    public Skill_ShouJiNengLiang()
    {
        Name = "收集能量";
        Id = 36;

        Type = 3;

        Info = "每秒额外获得35点能量";
    }

    public override void setInfo()
    {
        Info = "每秒额外获得" + (Lv * 35) + "点能量";
    }
}

public class Skill_ShouJiNengLiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            // Comparing EnemyLv with the snapshot stops a chain carried over from an earlier
            // fight.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv * 35;
                tFight.ChangeEnergy(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
