/*
 * Returns Lv times 3 without changing any state, so Lv 2 gives 6.
 */
using System;
using UnityEngine;

public class Skill_ZhiLiaoJiaCheng_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        return tSkill.Lv * 3;
    }
}
