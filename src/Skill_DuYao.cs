/*
 * On a damage event with a 15-in-100 chance, schedules two applications of Lv*2 stacks of buff
 * kind 1 on the hit target.
 */
using System;
using UnityEngine;

public class Skill_DuYao : BaseSkill
{
    public Skill_DuYao()
    {
        Name = "毒咬";
        Id = 1;

        Type = 4;

        Info = "攻击有15%概率使对方中毒，每秒中2层，持续2秒";
    }


    public override void setInfo()
    {
        Info = "攻击有15%概率使对方中毒，每秒中" + (Lv * 2) + "层，持续2秒";
    }
}

public class Skill_DuYao_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100) < 15)
        {
            int FightIsTheFight = tFight.EnemyLv;
            int how = tSkill.Lv*2;

            // The loop index is also the delay, so the applications land at 0 and 1 second. Each
            // one checks only that the fight is running and EnemyLv is unchanged; it does not
            // check whether either fighter is alive.
            for(int i = 0; i < 2;i++)
            {
                Timer.Wait(i,()=>
                {
                    if(tFight.FightIsEnd!=true && tFight.EnemyLv == FightIsTheFight)
                    {
                        tFight.change_Buff(BeDamer, 1, how);
                    }
                });
            }   
        }
    }
}
