/// <summary>
/// 使用大招触发技能
/// </summary>
public class Spell_AfterSpellBig
{
    /// <summary>
    /// Runs the big-move bonus named by tSkill.Name; heal and energy go to Damer, extra attacks go
    /// from Damer to BeDamer, and an unmatched name does nothing.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // No tDam.Type check here, so these bonuses fire whatever the damage type.
        switch (tSkill.Name)
        {
            case "生命大招":
                Skill_ShengMingDaZhao_Action ShengMingDaZhao = new Skill_ShengMingDaZhao_Action();
                ShengMingDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "进攻大招":
                Skill_JinGongDaZhao_Action JinGongDaZhao = new Skill_JinGongDaZhao_Action();
                JinGongDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "能量大招":
                Skill_NengLiangDaZhao_Action NengLiangDaZhao = new Skill_NengLiangDaZhao_Action();
                NengLiangDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
        }
    }
}
