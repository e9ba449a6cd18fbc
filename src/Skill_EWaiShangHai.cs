/*
 * On a damage event, a roll below 30 out of 100 builds a separate type-2 damage record of Lv*7. It
 * is applied through CostHP with the hit target first and the attacker second; at Lv 2 the extra
 * record is 14.
 */
using System;
using UnityEngine;

public class Skill_EWaiShangHai : BaseSkill
{
    public Skill_EWaiShangHai()
    {
        Name = "额外伤害";
        Id = 1;

        Type = 4;

        Info = "普通攻击有30%概率造成额外7点伤害";
    }


    public override void setInfo()
    {
        Info = "普通攻击有30%概率造成额外" + (Lv*7) + "点伤害";
    }
}

public class Skill_EWaiShangHai_Action
{
    public void Action(C_Fight tFight , BaseSkill tSkill,BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        if(UnityEngine.Random.Range(0,100) < 30)
        {

            BaseDam xDam = new BaseDam();
            xDam.HowDam = tSkill.Lv * 7;
            xDam.Type = 2;
            tFight.CostHP(BeDamer, Damer, xDam);
        }
    }
}
