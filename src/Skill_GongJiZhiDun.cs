/*
 * On each damage event, a roll below 9 out of 100 gives the attacker Lv stacks of buff kind 2,
 * which the Info text calls holy shield. At Lv 5 that is 5 stacks.
 */
using System;
using UnityEngine;

public class Skill_GongJiZhiDun : BaseSkill
{
    public Skill_GongJiZhiDun()
    {
        Name = "攻击之盾";
        Id = 1;

        Type = 4;

        MaxLv = 5;

        Info = "每次攻击有9%概率获得1层圣盾";
    }


    public override void setInfo()
    {
        Info = "每次攻击有9%概率获得" + Lv + "层圣盾";
    }
}

public class Skill_GongJiZhiDun_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100) < 9)
        {
            int how = tSkill.Lv ;
            tFight.change_Buff(Damer, 2, how);
        }
    }
}
