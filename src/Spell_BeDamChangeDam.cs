/// <summary>
/// 受伤技能(可以造成伤害)
/// 岩石身躯
/// </summary>
public class Spell_BeDamChangeDam
{
    /// <summary>
    /// Returns how much a hit on BeDamer is reduced by the skill named tSkill.Name; the result is 0
    /// when the name matches nothing or the damage type excludes that skill.
    /// </summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Stays 0 unless a case below assigns it; the two switches share no names, so at most one
        // assignment happens.
        int tDamRed = 0;

        // These four reductions apply to every damage type.
        switch (tSkill.Name)
        {
            case "岩石身躯":
                Skill_YanShiShenQu_Action YanShiShenQu = new Skill_YanShiShenQu_Action();
                tDamRed = YanShiShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "沙幻影":
                Skill_ShaHuanYing_Action ShaHuanYing = new Skill_ShaHuanYing_Action();
                tDamRed = ShaHuanYing.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "石头身躯":
                Skill_ShiTouShenQu_Action ShiTouShenQu = new Skill_ShiTouShenQu_Action();
                tDamRed = ShiTouShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "绝地求生":
                Skill_JueDiQiuSheng_Action JueDiQiuSheng = new Skill_JueDiQiuSheng_Action();
                // 绝地求生 and 攻与防 are reached through their Action_BeDamChangeDam and Action_BeDam
                // methods, not through Action.
                tDamRed = JueDiQiuSheng.Action_BeDamChangeDam(tFight, tSkill, Damer, BeDamer, tDam);
                break;

        }

        // Block-style skills act only on Type 0 damage; e.g. 石头身躯 can reduce Type 2 damage but 格挡
        // cannot.
        if (tDam.Type == 0)
        {

            switch (tSkill.Name)
            {
                case "格挡":
                    Skill_GeDang_Action GeDang = new Skill_GeDang_Action();
                    tDamRed= GeDang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "强力格挡":
                    Skill_QiangLiGeDang_Action QiangLiGeDang = new Skill_QiangLiGeDang_Action();
                    tDamRed = QiangLiGeDang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // 完美反射 returns 99999 on its 18% roll, and that value becomes this method's result.
                case "完美反射":
                    Skill_WanMeiFanShe_Action WanMeiFanShe = new Skill_WanMeiFanShe_Action();
                    tDamRed = WanMeiFanShe.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                // 痛苦感受 always yields 0 here; its effect is the side damage it deals inside its
                // action.
                case "痛苦感受":
                    Skill_TongKuGanShou_Action TongKuGanShou = new Skill_TongKuGanShou_Action();
                    tDamRed = TongKuGanShou.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "嘴盾":
                    Skill_ZuiDun_Action ZuiDun = new Skill_ZuiDun_Action();
                    tDamRed = ZuiDun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;                
                case "攻与防":
                    Skill_GongYuFang_Action GongYuFang = new Skill_GongYuFang_Action();
                    tDamRed = GongYuFang.Action_BeDam(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "生命格挡":
                    Skill_ShengMingGeDang_Action ShengMingGeDang= new Skill_ShengMingGeDang_Action();
                    tDamRed = ShengMingGeDang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }

        return tDamRed;
    }
}
