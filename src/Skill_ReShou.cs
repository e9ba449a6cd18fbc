/*
 * Every 0.5 seconds while the owner lives and the fight that started the loop continues, passes Lv
 * to change_Crt for the owner and reschedules. The Info text describes this as raising crit.
 */
using System;
using UnityEngine;

public class Skill_ReShou : BaseSkill
{
    public Skill_ReShou()
    {
        Name = "热手";
        Id = 36;

        Type = 3;

        Info = "战斗中每过0.5秒，提升1点暴击";

        MaxLv = 6;
    }

    public override void setInfo()
    {
        Info = "战斗中每过0.5秒，提升" + Lv + "点暴击";
    }


}

public class Skill_ReShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // At Lv 3 each tick passes 3, which is six per second.
                int how = tSkill.Lv;
                tFight.change_Crt(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
