/*
 * Every 0.5 seconds while the owner lives and the same fight continues, heals the owner by Lv
 * percent of its own HpMax and re-arms the timer.
 */
using System;
using UnityEngine;

public class Skill_ZiRanQuanYu : BaseSkill
{
    public Skill_ZiRanQuanYu()
    {
        Name = "自然痊愈";
        Id = 36;

        Type = 3;

        MaxLv = 20;

        Info = "每0.5秒恢复自身1%最大生命值点血量";
    }

    public override void setInfo()
    {
        Info = "每0.5秒恢复自身" + Lv + "%最大生命值点血量";
    }
}

public class Skill_ZiRanQuanYu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // The result is truncated to int, so HpMax 850 at Lv 3 gives 25.5, which becomes
                // 25. At Lv 20 with HpMax 1000, each tick heals 200.
                int how = (int)(tMan.HpMax * tSkill.Lv * 0.01 );
                tFight.HealHP(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
