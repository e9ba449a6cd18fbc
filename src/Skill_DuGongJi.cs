/*
 * On a damage event, a roll below 80 out of 100 adds Lv stacks of buff kind 1 (poison in the Info
 * text) to the target that was hit, BeDamer, not the attacker.
 */
using System;
using UnityEngine;

public class Skill_DuGongJi : BaseSkill
{
    public Skill_DuGongJi()
    {
        Name = "毒攻击";
        Id = 1;

        Type = 4;

        Info = "普通攻击80%概率使对方中1层毒";
    }


    public override void setInfo()
    {
        Info = "普通攻击80%概率使对方中" + Lv + "层毒";
    }
}

public class Skill_DuGongJi_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100) < 80)
        {
            int how = tSkill.Lv  ;
            tFight.change_Buff(BeDamer, 1, how);
        }
    }
}
