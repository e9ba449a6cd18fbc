/*
 * Calls change_HPMax for tMan with a flat 170, without reading tSkill.
 */
using System;
using UnityEngine;

public class Skill_ShengMingTiSheng_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_HPMax(tMan, 170);
    }
}
