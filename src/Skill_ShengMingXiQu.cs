/*
 * Every 0.5 seconds while the owner lives and the same fight continues, deals Lv*6 type-2 damage
 * to the opponent and heals the owner by the same amount, then reschedules.
 */
using System;
using UnityEngine;

public class Skill_ShengMingXiQu : BaseSkill
{
    public Skill_ShengMingXiQu()
    {
        Name = "生命吸取";
        Id = 36;

        Type = 3;

        Info = "每0.5秒对对手造成6点伤害，同时回复自己6点生命";
    }

    public override void setInfo()
    {
        Info = "每0.5秒对对手造成" + (Lv * 6) + "点伤害，同时回复自己" + (Lv * 6) + "点生命";
    }
}

public class Skill_ShengMingXiQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how =  6*tSkill.Lv ;
                BaseDam tBaseDam = new BaseDam();
                tBaseDam.HowDam = how ;
                tBaseDam.Type = 2;
                tFight.CostHP(tFight.GetThe_DuiShou(tMan),tMan, tBaseDam);
                // The heal uses the computed amount, not anything returned by CostHP, so at Lv 2
                // the owner is always passed 12, whatever the damage call does.
                tFight.HealHP(tMan, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
