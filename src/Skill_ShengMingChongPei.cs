/*
 * Every second while the owner lives and the same fight continues, heals the owner by Lv*42 on
 * ticks where its Hp is strictly above half of HpMax. The timer re-arms whether or not the heal
 * happened.
 */
using System;
using UnityEngine;

public class Skill_ShengMingChongPei : BaseSkill
{
    public Skill_ShengMingChongPei()
    {
        Name = "生命充沛";
        Id = 36;

        Type = 3;

        Info = "生命值在50%以上时，每秒回复42点血量";
    }

    public override void setInfo()
    {
        Info = "生命值在50%以上时，每秒回复" + (Lv*42) + "点血量";
    }
}

public class Skill_ShengMingChongPei_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // With HpMax 1000, Hp 500 gets no heal and Hp 501 gets one. A skipped heal still
                // reaches the Action call below.
                if(tMan.Hp > tMan.HpMax*0.5)
                {
                    int how = tSkill.Lv * 42 ;
                    tFight.HealHP(tMan, how);
                }

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
