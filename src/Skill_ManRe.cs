/*
 * Every 1.5 seconds while its checks pass, passes Lv to change_Power for the owner and schedules
 * the next tick. Over 6 seconds, a Lv 2 owner gets four calls of 2.
 */
using System;
using UnityEngine;

public class Skill_ManRe : BaseSkill
{
    public Skill_ManRe()
    {
        Name = "慢热";
        Id = 36;

        Type = 3;

        Info = "战斗中每过1.5秒，提升1点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗中每过1.5秒，提升" + (Lv ) + "点攻击力";
    }
}

public class Skill_ManRe_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1.5d, () =>
        {

            // A failed check, such as the owner dying, ends the loop with no further Wait.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv ;
                tFight.change_Power(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
