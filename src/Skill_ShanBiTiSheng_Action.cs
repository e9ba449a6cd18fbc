/*
 * Calls change_Evd for tMan with a flat 6, without reading tSkill.
 */
using System;
using UnityEngine;

public class Skill_ShanBiTiSheng_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_Evd(tMan, 6);
    }
}
