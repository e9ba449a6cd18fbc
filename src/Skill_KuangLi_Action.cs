/*
 * After 1.1 seconds through Timer, adds (Crt / 10) times Lv power, reading Crt at that moment; Crt
 * 25 at Lv 2 gives 4. The change is skipped if tFight.EnemyLv has changed meanwhile.
 */
using System;
using UnityEngine;

public class Skill_KuangLi_Action
    {
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(1.1,delegate()
        {
            if (tFight.EnemyLv == tFightIsTheFight)
            {
                int tPower = (tMan.Crt / 10) * (tSkill.Lv);
                tFight.change_Power(tMan, tPower);
                return;
            }
        });
    }
}
