/*
 * After 5 seconds through Timer, adds Lv times 9 power to tMan, unless tFight.EnemyLv no longer
 * matches the value saved when Action ran.
 */
using System;
using UnityEngine;

public class Skill_XuLi_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(5,delegate()
        {
            if (tFight.EnemyLv == tFightIsTheFight)
            {
                // Lv is read when the callback fires, not when it is scheduled.
                int tPower = tSkill.Lv * 9;
                tFight.change_Power(tMan, tPower);
                return;
            }
        });
    }
}
