/*
 * Passes a flat attack-CD change of -0.006 to change_AttCD for tMan.
 */
using System;
using UnityEngine;

public class Skill_GongSuTiSheng_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_AttCD(tMan, -0.006);
    }
}
