/*
 * Runs a repeating timer that, every 0.25 seconds while the owner lives and the same fight
 * continues, makes the owner and its opponent each take Lv*10 type-2 damage from the other, then
 * reschedules itself.
 */
using System;
using UnityEngine;

public class Skill_BaiRenZhan : BaseSkill
{
    public Skill_BaiRenZhan()
    {
        Name = "白刃战";
        Id = 36;

        Type = 3;

        Info = "每0.25秒，双方对对方造成10点伤害";
    }

    public override void setInfo()
    {
        Info = "每0.25秒，双方对对方造成" + (Lv * 10) + "点伤害";
    }
}

public class Skill_BaiRenZhan_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // EnemyLv is snapshotted so that a tick left over from one fight stops rather than acting
        // in a later fight with a different EnemyLv.
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.25d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd!=true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv * 10;

                BaseDam tBaseDam = new BaseDam();
                tBaseDam.HowDam = how;
                tBaseDam.Type = 2;

                // At Lv 3, each side takes 30 per tick, which is 120 per second.
                tFight.CostHP(tFight.GetThe_DuiShou(tMan),tMan, tBaseDam);

                BaseDam tSelfDam = new BaseDam();
                tSelfDam.HowDam = how;
                tSelfDam.Type = 2;
                tFight.CostHP(tMan, tFight.GetThe_DuiShou(tMan), tSelfDam);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
