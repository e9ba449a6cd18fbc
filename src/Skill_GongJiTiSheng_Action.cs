/*
 * Calls change_Power for tMan with a flat 3, without reading tSkill.
 */
using System;
using UnityEngine;

public class Skill_GongJiTiSheng_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_Power(tMan, 3);
    }
}
