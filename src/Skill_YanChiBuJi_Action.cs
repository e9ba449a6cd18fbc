/*
 * After 6 seconds through Timer, calls HealHP for tMan with Lv times 250, so Lv 2 heals 500. The
 * heal is skipped if tFight.EnemyLv has changed since Action ran.
 */
using System;
using UnityEngine;

public class Skill_YanChiBuJi_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(6,delegate() 
        {
            if (tFight.EnemyLv == tFightIsTheFight)
            {
                int tHP = tSkill.Lv * 250;
                tFight.HealHP(tMan, tHP);
                return;
            }
        });
    }
}
