/*
 * Skill with Id 29, Type 11. Info says each heal has a 30% chance of Lv extra power for 2 seconds,
 * stacking.
 */
using System;
using UnityEngine;

public class Skill_GongJiZhiYao : BaseSkill
    {
        public Skill_GongJiZhiYao()
    {
        Name = "攻击之药";
        Id = 29;
        Type = 11;
        Info = "每当你回血时，30%概率在2秒内提升1点攻击力，可叠加";
    }

    public override void setInfo()
    {
        Info = "每当你回血时，30%概率在2秒内提升" + Lv + "点攻击力，可叠加";
    }
}
