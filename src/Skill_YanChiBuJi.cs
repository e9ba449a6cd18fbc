/*
 * Skill with Id 2, Type 2. setInfo shows Lv times 250 HP restored at the 6-second mark.
 */
using System;
using UnityEngine;

public class Skill_YanChiBuJi : BaseSkill
    {
    public Skill_YanChiBuJi()
    {
        Name = "延迟补给";
        Id = 2;
        Type = 2;
        Info = "战斗第6秒时，回复250点血量";
    }

    public override void setInfo()
    {
        Info = "战斗第6秒时，回复" + (Lv * 250) + "点血量";
    }
}
