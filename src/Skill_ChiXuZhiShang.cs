/*
 * Every 0.5 seconds while the loop's checks hold, passes Lv*20 to change_Hurt for the opponent and
 * schedules the next tick. The Info text describes this amount as reduced healing.
 */
using System;
using UnityEngine;

public class Skill_ChiXuZhiShang : BaseSkill
{
    public Skill_ChiXuZhiShang()
    {
        Name = "持续致伤";
        Id = 36;

        Type = 3;

        Info = "每0.5秒，降低对方20点治疗量";
    }

    public override void setInfo()
    {
        Info = "每0.5秒，降低对方" + (Lv * 20) + "点治疗量";
    }
}

public class Skill_ChiXuZhiShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // At Lv 2 each tick passes 40, which is 80 for every second of the fight.
                int how = tSkill.Lv * 20;
                tFight.change_Hurt(tFight.GetThe_DuiShou(tMan), how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
