/*
 * On a damage event, heals the attacker (Damer) by Lv*15, but only when the damage record is
 * flagged critical; at Lv 1 the heal is 15.
 */
using System;
using UnityEngine;

public class Skill_BaoJiHuiXue : BaseSkill
{
    public Skill_BaoJiHuiXue()
    {
        Name = "暴击回血";
        Id = 1;

        Type = 4;

        MaxLv = 1;

        Info = "暴击时，回复15点生命";
    }


    public override void setInfo()
    {
        Info = "暴击时，回复" + (Lv*15) + "点生命";
    }
}

public class Skill_BaoJiHuiXue_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(tDam.isCrt)
        {

            int how = tSkill.Lv *15;
            tFight.HealHP(Damer,how);
        }
    }
}
