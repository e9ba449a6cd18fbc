/// <summary>
/// 加伤技能 造成伤害时增加伤害
/// </summary>
public class Spell_DamChangeDam
{
    /// <summary>
    /// Damer owns the skill and deals the damage. tDam is CostHP's unchanged original, so every
    /// bonus starts from the same numbers.
    /// </summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Stays 0 when no case matches; the caller adds this before the target's reductions.
        int tDamAdd = 0;

        // This switch runs for any damage type.
        switch (tSkill.Name)
        {
            // Skills in this first switch add to any damage type, poison ticks (Type 3) included.
            case "暴伤":
                Skill_BaoShang_Action BaoShang = new Skill_BaoShang_Action();
                tDamAdd = BaoShang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "增伤":
                Skill_ZengShang_Action ZengShang = new Skill_ZengShang_Action();
                tDamAdd = ZengShang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "劣势反抗":
                Skill_LieShiFanKang_Action LieShiFanKang = new Skill_LieShiFanKang_Action();
                tDamAdd = LieShiFanKang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "优势碾压":
                Skill_YouShiNianYa_Action YouShiNianYa = new Skill_YouShiNianYa_Action();
                tDamAdd = YouShiNianYa.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
        }

        // Only attacks (Type 0) reach these skills.
        if (tDam.Type == 0)
        {
            // These cases assign rather than add, but no name appears in more than one switch, so
            // each skill yields at most one value.
            switch (tSkill.Name)
            {
                case "啃咬":
                    Skill_KenYao_Action KenYao = new Skill_KenYao_Action();
                    tDamAdd = KenYao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "鲁莽攻击":
                    Skill_LuMangGongJi_Action LuMangGongJi = new Skill_LuMangGongJi_Action();
                    tDamAdd = LuMangGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "攻与防":
                    Skill_GongYuFang_Action GongYuFang = new Skill_GongYuFang_Action();
                    // 攻与防 enters through Action_ToDam rather than Action.
                    tDamAdd = GongYuFang.Action_ToDam(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }

        // Only the ultimate (Type 1) reaches these skills.
        if (tDam.Type == 1)
        {
            // Poison (Type 3) never reaches this block or the attack block.
            switch (tSkill.Name)
            {
                case "炽烈大招":
                    Skill_ChiLieDaZhao_Action ChiLieDaZhao = new Skill_ChiLieDaZhao_Action();
                    tDamAdd = ChiLieDaZhao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "大型伤害":
                    Skill_DaXingShangHai_Action DaXingShangHai = new Skill_DaXingShangHai_Action();
                    tDamAdd = DaXingShangHai.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }

        // One skill's addition per call; CostHP sums the results over the source's skills.
        return tDamAdd;
    }
}
