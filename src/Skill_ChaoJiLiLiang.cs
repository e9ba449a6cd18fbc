/*
 * Skill with Id 2, Type 2, max level 1. Info says power rises 30% at fight start, and setInfo
 * writes the same text.
 */
using System;
using UnityEngine;

public class Skill_ChaoJiLiLiang : BaseSkill
    {
    public Skill_ChaoJiLiLiang()
    {
        Name = "超级力量";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，提升30%攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，提升30%攻击力";
    }
}
