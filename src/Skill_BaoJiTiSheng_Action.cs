/*
 * Action passes a flat 6 to tFight.change_Crt for tMan, without reading tSkill.
 */
using System;
using UnityEngine;

public class Skill_BaoJiTiSheng_Action
    {
    public void Action(C_Fight tFight,BaseSkill tSkill,BaseMan tMan)
    {
        tFight.change_Crt(tMan, 6);
    }
}
