/*
 * Random.Range(0,100) returns 0 to 99, so 30 of 100 results pass. A pass gives BeHealer Lv power
 * for 2 seconds.
 */
using System;
using UnityEngine;

public class Skill_GongJiZhiYao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        if (UnityEngine.Random.Range(0,100) < 30)
        {
            int tPower = tSkill.Lv;
            tFight.change_Power_InTime(BeHealer, tPower, 2);
        }
    }
}
