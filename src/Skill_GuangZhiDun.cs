/*
 * Once a second while the owner lives and the same fight continues, gives the owner Lv stacks of
 * buff kind 2 (holy shield in the Info text), then reschedules itself.
 */
using System;
using UnityEngine;

public class Skill_GuangZhiDun : BaseSkill
{
    public Skill_GuangZhiDun()
    {
        Name = "光之盾";
        Id = 36;

        Type = 3;

        MaxLv = 5;

        Info = "每秒获得1层圣盾";
    }

    public override void setInfo()
    {
        Info = "每秒获得" + (Lv ) + "层圣盾";
    }
}

public class Skill_GuangZhiDun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int FightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1d, () =>
        {

            // Each new Action call captures EnemyLv afresh, so the chain follows one fight and
            // ends at its first failed check.
            if (tMan.isLive == true && tFight.FightIsEnd != true && tFight.EnemyLv == FightIsTheFight)
            {

                int how = tSkill.Lv ;
                tFight.change_Buff(tMan, 2, how);

                Action(tFight, tSkill, tMan);
            }
        }
        );
    }
}
