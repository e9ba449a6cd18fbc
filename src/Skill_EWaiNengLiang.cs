/*
 * On a damage event, a roll below 30 out of 100 passes Lv*10 to ChangeEnergy for the attacker, so
 * Lv 2 gives 20 energy.
 */
using System;
using UnityEngine;

public class Skill_EWaiNengLiang : BaseSkill
{
    public Skill_EWaiNengLiang()
    {
        Name = "额外能量";
        Id = 1;

        Type = 4;

        Info = "普通攻击有30%概率获得额外10点能量";
    }


    public override void setInfo()
    {
        Info = "普通攻击有30%概率获得额外" + (Lv*10) + "点能量";
    }
}

public class Skill_EWaiNengLiang_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100) < 30)
        {

            int how = tSkill.Lv * 10;
            tFight.ChangeEnergy(Damer, how);
        }
    }
}
