/*
 * Every 3 seconds while the owner lives and the same fight continues, deals the opponent type-2
 * damage of 15% of the opponent's HpMax for each Lv, then re-arms itself.
 */
using System;
using UnityEngine;

public class Skill_SiWangSheXian : BaseSkill
{
    public Skill_SiWangSheXian()
    {
        Name = "死亡射线";
        Id = 36;

        Type = 3;

        Info = "每3秒，对对方造成其15%最大生命值点伤害";

        MaxLv = 1;
    }

    public override void setInfo()
    {
        Info = "每3秒，对对方造成其" + (Lv*15) + "%最大生命值点伤害";
    }
}

public class Skill_SiWangSheXian_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(3d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                // The product is truncated to int, so HpMax 1999 at Lv 1 gives 299.85, which
                // becomes 299. It is based on maximum health, not current Hp.
                int how = (int)(tFight.GetThe_DuiShou(tMan).HpMax * 0.15*tSkill.Lv) ;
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
