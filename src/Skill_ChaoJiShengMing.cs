/*
 * Skill with Id 2, Type 2, max level 1. Its fixed Info promises 30% more max HP at fight start.
 */
using System;
using UnityEngine;

public class Skill_ChaoJiShengMing : BaseSkill
    {
        public Skill_ChaoJiShengMing()
    {
        Name = "超级生命";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，提升30%最大生命值";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，提升30%最大生命值";
    }
}
