/*
 * Skill with Id 2, Type 2. setInfo describes Lv times 6 extra power for the first 2 seconds, so Lv
 * 2 shows 12.
 */
using System;
using UnityEngine;

public class Skill_DuanZanLiLiang : BaseSkill
    {
        public Skill_DuanZanLiLiang()
    {
        Name = "短暂力量";
        Id = 2;
        Type = 2;
        Info = "战斗的前2秒提升6点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗的前2秒提升" + (Lv * 6) + "点攻击力";
    }
}
