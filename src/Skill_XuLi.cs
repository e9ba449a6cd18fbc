/*
 * Skill with Id 2, Type 2. setInfo shows Lv times 9 power gained 5 seconds into the fight.
 */
using System;
using UnityEngine;

public class Skill_XuLi : BaseSkill
    {
    public Skill_XuLi()
    {
        Name = "蓄力";
        Id = 2;
        Type = 2;
        Info = "战斗开始5秒后，本场战斗获得9点攻击力";
    }

    public override void setInfo()
    {
        Info = "战斗开始5秒后，本场战斗获得" + (Lv * 9) + "点攻击力";
    }
}
