/*
 * Skill with Id 2, Type 1. setInfo shows Lv times 5 power gained and Lv times 150 max HP lost.
 */
using System;
using UnityEngine;

public class Skill_KuangRe : BaseSkill
    {
    public Skill_KuangRe()
    {
        Name = "狂热";
        Id = 2;
        Type = 1;
        Info = "提升5点攻击力，降低150点最大生命值";
    }

    public override void setInfo()
    {
        Info = "提升" + (Lv * 5) + "点攻击力，降低" + (Lv * 150) + "点最大生命值";
    }
}
