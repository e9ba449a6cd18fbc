/// <summary>
/// 回血后触发技能
/// </summary>
public class Spell_AfterHeal
{
    /// <summary>
    /// HowHeal is the Hp the heal restored.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        // Matches the exact skill name; a name with no case does nothing. A new action object is
        // made on every heal.
        switch (tSkill.Name)
        {
            case "攻击之药":
                Skill_GongJiZhiYao_Action GongJiZhiYao = new Skill_GongJiZhiYao_Action();
                GongJiZhiYao.Action(tFight, tSkill, BeHealer, HowHeal);
                break;
            case "加速之药":
                Skill_JiaSuZhiYao_Action JiaSuZhiYao = new Skill_JiaSuZhiYao_Action();
                JiaSuZhiYao.Action(tFight, tSkill, BeHealer, HowHeal);
                break;
            case "药毒":
                Skill_YaoDu_Action YaoDu = new Skill_YaoDu_Action();
                YaoDu.Action(tFight, tSkill, BeHealer, HowHeal);
                break;
        }
    }
}
