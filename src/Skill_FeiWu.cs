/*
 * Skill with Id 2, Type 2, capped at level 2. setInfo shows Lv times 35 evasion for the first 2
 * seconds.
 */
using System;
using UnityEngine;

public class Skill_FeiWu : BaseSkill
    {
    public Skill_FeiWu()
    {
        Name = "飞舞";
        Id = 2;
        Type = 2;
        MaxLv = 2;
        Info = "战斗的前2秒提升35%闪避";
    }

    public override void setInfo()
    {
        Info = "战斗的前2秒提升" + (Lv * 35) + "%闪避";
    }
}
