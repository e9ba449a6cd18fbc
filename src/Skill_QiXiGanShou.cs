/*
 * Every 0.7 seconds while the owner lives and the same fight continues, heals the owner by the
 * opponent's Power times Lv, then reschedules.
 */
using System;
using UnityEngine;

public class Skill_QiXiGanShou : BaseSkill
{
    public Skill_QiXiGanShou()
    {
        Name = "气息感受";
        Id = 36;

        Type = 3;

        Info = "每0.7秒，回复等于对方攻击力*1点血量";
    }

    public override void setInfo()
    {
        Info = "每0.7秒，回复等于对方攻击力" + (Lv) + "点血量";
    }
}

public class Skill_QiXiGanShou_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.7d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // Power is read on every tick, so a change in the opponent's Power shows in the
                // next heal; Power 25 at Lv 2 heals 50.
                int how = tFight.GetThe_DuiShou(tMan).Power * tSkill.Lv;
                tFight.HealHP(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
