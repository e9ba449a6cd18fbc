/*
 * Skill with Id 2, Type 2. setInfo says that after 1.1 seconds, each 10 crit grants Lv power.
 */
using System;
using UnityEngine;

public class Skill_KuangLi : BaseSkill
    {
    public Skill_KuangLi()
    {
        Name = "狂力";
        Id = 2;
        Type = 2;
        Info = "战斗开始1.1秒后，你每有10点暴击，就获得1点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始1.1秒后，你每有10点暴击，就获得" + Lv + "点攻击力";
    }
}
