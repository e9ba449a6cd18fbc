/*
 * Skill with Id 2, Type 2, max level 1. Its fixed Info says both sides lose 50% power at fight
 * start.
 */
using System;
using UnityEngine;

public class Skill_YaZhiLiChang : BaseSkill
    {
    public Skill_YaZhiLiChang()
    {
        Name = "压制力场";
        Id = 2;
        Type = 2;
        MaxLv = 1;
        Info = "战斗开始时，使双方的攻击力降低50%";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，使双方的攻击力降低50%";
    }
}
