/*
 * Every second while the owner lives and the same fight continues, makes the owner attack its
 * opponent Lv times through OneAttack, then schedules the next tick.
 */
using System;
using UnityEngine;

public class Skill_ZiDongGongJi : BaseSkill
{
    public Skill_ZiDongGongJi()
    {
        Name = "自动攻击";
        Id = 36;

        Type = 3;

        Info = "每秒额外攻击1次";
    }

    public override void setInfo()
    {
        Info = "每秒额外攻击" + Lv + "次";
    }
}

public class Skill_ZiDongGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv ;
                // The opponent is fetched again for each attack. The liveness and fight checks run
                // once per tick, before all Lv attacks.
                for(int i = 0; i < how; i++)
                {
                    tFight.OneAttack(tMan, tFight.GetThe_DuiShou(tMan));
                }

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
