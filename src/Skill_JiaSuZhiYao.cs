/*
 * Skill with Id 29, Type 11, capped at level 5. setInfo shows a 30% chance per heal of Lv times
 * 0.001 seconds attack speed for 2 seconds, stacking.
 */
using System;
using UnityEngine;

public class Skill_JiaSuZhiYao: BaseSkill
    {
        public Skill_JiaSuZhiYao()
    {
        Name = "加速之药";
        Id = 29;
        Type = 11;
        MaxLv = 5;
        Info = "每当你回血时，30%概率在2秒内提升0.001s攻速，可叠加";
    }

    public override void setInfo()
    {
        Info = "每当你回血时，30%概率在2秒内提升" + (Lv * 0.001) + "s攻速，可叠加";
    }
}
