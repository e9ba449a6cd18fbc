/*
 * Skill with Id 29, Type 11. setInfo shows Lv poison stacks put on the other side per heal.
 */
using System;
using UnityEngine;

public class Skill_YaoDu : BaseSkill
    {
        public Skill_YaoDu()
    {
        Name = "药毒";
        Id = 29;
        Type = 11;
        Info = "每当你回血时，使对方中1层毒";
    }

    public override void setInfo()
    {
        Info = "每当你回血时，使对方中" + Lv + "层毒";
    }
}
