/*
 * Skill with Id 2, Type 1, capped at level 10. setInfo shows Lv times 6 evasion, so Lv 10 reads
 * 60.
 */
using System;
using UnityEngine;

public class Skill_ShanBiTiSheng : BaseSkill
    {
    public Skill_ShanBiTiSheng()
    {
        Name = "闪避提升";
        Id = 2;
        Type = 1;
        MaxLv = 10;
        Info = "提升6点闪避率";
    }

    public override void setInfo()
    {
        Info = "提升" + (Lv * 6) + "点闪避率";
    }
}
