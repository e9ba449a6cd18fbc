/*
 * Skill with Id 2, Type 2. setInfo shows the other side losing Lv times 2 power at fight start.
 */
using System;
using UnityEngine;

public class Skill_LiLiangXueRuo : BaseSkill
    {
        public Skill_LiLiangXueRuo()
    {
        Name = "力量削弱";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，降低对方2点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，降低对方" + (Lv * 2) + "点攻击力";
    }
}
