/*
 * Skill with Id 1, Type 1, default cap 999. setInfo scales the text to 200 max HP and 4 power per
 * level.
 */
using System;
using UnityEngine;

public class Skill_DaFuZengQiang : BaseSkill
    {
    public Skill_DaFuZengQiang()
    {
        Name = "大幅增强";
        Id = 1;
        Type = 1;
        Info = "最大生命值提升200点，攻击力提升4点";
    }

    public override void setInfo()
    {
        Info = "最大生命值提升" + (200 * Lv) + "点，攻击力提升" + (4 * Lv) + "点";
    }
}
