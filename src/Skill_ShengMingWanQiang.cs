/*
 * Every second while the owner lives and the same fight continues, heals the owner by Lv*42 on
 * ticks where its Hp is strictly below half of HpMax. It re-arms whether or not it healed.
 */
using System;
using UnityEngine;

public class Skill_ShengMingWanQiang : BaseSkill
{
    public Skill_ShengMingWanQiang()
    {
        Name = "生命顽强";
        Id = 36;

        Type = 3;

        Info = "生命值在50%以下时，每秒回复42点血量";
    }

    public override void setInfo()
    {
        Info = "生命值在50%以下时，每秒回复" + (Lv * 42) + "点血量";
    }
}

public class Skill_ShengMingWanQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // With HpMax 1000, Hp 499 is healed and Hp 500 is not, so exactly half gets no
                // heal here.
                if (tMan.Hp < tMan.HpMax * 0.5)
                {
                    int how = tSkill.Lv * 42;
                    tFight.HealHP(tMan, how);
                }

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
