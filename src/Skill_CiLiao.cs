/*
 * On each damage event, a roll below 25 out of 100 heals the attacker by Lv*4, for example 12 at
 * Lv 3. The target and the damage record are not read.
 */
using System;
using UnityEngine;

public class Skill_CiLiao : BaseSkill
{
    public Skill_CiLiao()
    {
        Name = "刺疗";
        Id = 1;

        Type = 4;

        Info = "每当你造成伤害，25%概率你回复4点血量";
    }


    public override void setInfo()
    {
        Info = "每当你造成伤害，25%概率你回复" + (Lv * 4) + "点血量";
    }
}

public class Skill_CiLiao_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100) < 25)
        {

            int how = tSkill.Lv * 4;
            tFight.HealHP(Damer, how);
        }
    }
}
