/*
 * Skill with Id 2, Type 2, capped at level 2. setInfo shows Lv times 0.5 seconds of stun on the
 * other side.
 */
using System;
using UnityEngine;

public class Skill_YaZhi : BaseSkill
    {
    public Skill_YaZhi()
    {
        Name = "压制";
        Id = 2;
        Type = 2;
        MaxLv = 2;
        Info = "战斗开始时，眩晕对方0.5秒";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，眩晕对方" + (Lv * 0.5f) + "秒";
    }
}
