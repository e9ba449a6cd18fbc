/*
 * Every 0.5 seconds while the owner lives and the same fight continues, makes the owner attack its
 * opponent through OneAttack, once or twice, then re-arms the timer.
 */
using System;
using UnityEngine;

public class Skill_DuoTouGongJi : BaseSkill
{
    public Skill_DuoTouGongJi()
    {
        Name = "多头攻击";
        Id = 36;

        Type = 3;

        MaxLv = 1;

        Info = "每0.5秒额外攻击一次（30%概率额外攻击两次）";
    }

    public override void setInfo()
    {
        Info = "每0.5秒额外攻击一次（30%概率额外攻击两次）";
    }
}

public class Skill_DuoTouGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.5d, () =>
        {

            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {
                // Rolls 0–69 (70 of 100 values) give one attack, and 70–99 give two; this is the
                // 30% double attack of the Info text. Lv does not change the count.
                if(UnityEngine.Random.Range(0,100) < 70)
                {
                    tFight.OneAttack(tMan,tFight.GetThe_DuiShou(tMan));
                }
                else
                {
                    tFight.OneAttack(tMan,tFight.GetThe_DuiShou(tMan));
                    tFight.OneAttack(tMan,tFight.GetThe_DuiShou(tMan));
                }
                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
