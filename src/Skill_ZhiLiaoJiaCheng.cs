/*
 * Skill with Id 29, Type 11. setInfo shows every heal raised by Lv times 3.
 */
using System;
using UnityEngine;

public class Skill_ZhiLiaoJiaCheng : BaseSkill
    {
        public Skill_ZhiLiaoJiaCheng()
    {
        Name = "治疗加成";
        Id = 29;
        Type = 11;
        Info = "你的所有回血效果+3";
    }

    public override void setInfo()
    {
        Info = "你的所有回血效果+" + (Lv * 3);
    }
}
