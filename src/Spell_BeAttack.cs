/// <summary>
/// 对方攻击时触发技能
/// </summary>
public class Spell_BeAttack
{
    /// <summary>
    /// Speller owns the skill and is the one attacked; BeSpeller is the attacker.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        switch (tSkill.Name)
        {
            case "感应之击":
                Skill_GanYingZhiJi_Action GanYingZhiJi = new Skill_GanYingZhiJi_Action();
                GanYingZhiJi.Action(tFight, tSkill, Speller, BeSpeller, tDam);
                break;
        }
    }
}
