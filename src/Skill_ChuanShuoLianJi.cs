/*
 * On a damage event, rolls Random.Range(0,100), which returns an integer from 0 to 99. Values
 * below 28 give the attacker one extra OneAttack on the same target. Lv plays no part.
 */
using System;
using UnityEngine;

public class Skill_ChuanShuoLianJi : BaseSkill
{
    public Skill_ChuanShuoLianJi()
    {
        Name = "传说连击";
        Id = 1;

        Type = 4;

        MaxLv = 1;

        Info = "攻击后28%概率额外再攻击一次";
    }

    public override void setInfo()
    {
        Info = "攻击后28%概率额外再攻击一次";
    }
}

public class Skill_ChuanShuoLianJi_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100)<28)
        {
            tFight.OneAttack(Damer, BeDamer);
        }
    }
}
