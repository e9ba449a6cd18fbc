/*
 * Every 0.5 seconds while the owner lives and the same fight continues, deals the opponent type-2
 * damage of Lv percent of the opponent's HpMax, then reschedules.
 */
using System;
using UnityEngine;

public class Skill_ZiDongJiGuang : BaseSkill
{
    public Skill_ZiDongJiGuang()
    {
        Name = "自动激光";
        Id = 36;

        Type = 3;

        Info = "每0.5秒对对手造成其1%最大生命值点伤害";

        MaxLv = 10;
    }

    public override void setInfo()
    {
        Info = "每0.5秒对对手造成其" + (Lv) + "%最大生命值点伤害";
    }
}

public class Skill_ZiDongJiGuang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // Truncation can produce zero. HpMax 90 at Lv 1 gives 0.9, which becomes 0, while
                // HpMax 1500 at Lv 10 gives 150.
                int how = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.01 * tSkill.Lv);

                BaseDam tBaseDam = new BaseDam();
                tBaseDam.HowDam = how;
                tBaseDam.Type = 2;

                tFight.CostHP(tFight.GetThe_DuiShou(tMan),tMan, tBaseDam);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
