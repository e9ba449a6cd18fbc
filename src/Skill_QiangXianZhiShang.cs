/*
 * Skill with Id 2, Type 2. setInfo shows Lv times 230 healing reduction on the other side at fight
 * start.
 */
using System;
using UnityEngine;

public class Skill_QiangXianZhiShang : BaseSkill
    {
    public Skill_QiangXianZhiShang()
    {
        Name = "抢先致伤";
        Id = 2;
        Type = 2;
        Info = "战斗开始时，降低对方230点治疗量";
    }

    public override void setInfo()
    {
        Info = "战斗开始时，降低对方" + (Lv * 230) + "点治疗量";
    }
}
