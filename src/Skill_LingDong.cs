/*
 * Every 0.5 seconds while the owner lives and the fight that started the loop goes on, passes Lv
 * to change_Evd for the owner and reschedules. The Info text describes this as evasion rising over
 * the fight.
 */
using System;
using UnityEngine;

public class Skill_LingDong : BaseSkill
{
    public Skill_LingDong()
    {
        Name = "灵动";
        Id = 36;

        Type = 3;

        Info = "战斗中每过0.5秒，提升1点闪避";

        MaxLv = 6;
    }

    public override void setInfo()
    {
        Info = "战斗中每过0.5秒，提升" + Lv + "点闪避";
    }


}

public class Skill_LingDong_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // At Lv 6, the MaxLv set above, each tick passes 6, which is twelve per second.
                int how = tSkill.Lv;
                tFight.change_Evd(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
