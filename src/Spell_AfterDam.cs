/// <summary>
/// 在造成伤害后才能释放的效果
/// </summary>
public class Spell_AfterDam
{
    /// <summary>
    /// Called after Damer's damage tDam has hit BeDamer; it runs at most one action per call,
    /// because no name appears in both switches below.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // This first switch runs for every damage type, so 刺疗 and 食毒术 fire on non-Type-0 damage as
        // well, including Type 2 damage such as the kind 痛苦感受 and 完美反射 build.
        switch (tSkill.Name)
        {
            case "刺疗":
                Skill_CiLiao_Action CiLiao = new Skill_CiLiao_Action();
                CiLiao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
            case "食毒术":
                Skill_ShiDuShu_Action ShiDuShu = new Skill_ShiDuShu_Action();
                ShiDuShu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                break;
        }

        // All remaining on-hit effects below are limited to Type 0 damage; for any other type only
        // the switch above can act.
        if (tDam.Type == 0)
        {
            // Dispatch is by exact Name string, so each case must equal the Name its skill class
            // sets; an unmatched name falls through and does nothing.
            switch (tSkill.Name)
            {
                // Every action here receives the same four objects unchanged; each instance is
                // created per call and discarded afterwards, so any lasting effect must be written
                // into tFight or the BaseMan objects.
                case "吸血":
                    Skill_XiXue_Action XiXue = new Skill_XiXue_Action();
                    XiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "额外伤害":
                    Skill_EWaiShangHai_Action eWaiShangHai = new Skill_EWaiShangHai_Action();
                    eWaiShangHai.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "额外能量":
                    Skill_EWaiNengLiang_Action eWaiNengLiang = new Skill_EWaiNengLiang_Action();
                    eWaiNengLiang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "连击":
                    Skill_LianJi_Action LianJi = new Skill_LianJi_Action();
                    LianJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "能量亏损":
                    Skill_NengLiangKuiSun_Action NengLiangKuiSun = new Skill_NengLiangKuiSun_Action();
                    NengLiangKuiSun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "弱化攻击":
                    Skill_RuoHuaGongJi_Action RuoHuaGongJi = new Skill_RuoHuaGongJi_Action();
                    RuoHuaGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "传说连击":
                    Skill_ChuanShuoLianJi_Action ChuanShuoLianJi = new Skill_ChuanShuoLianJi_Action();
                    ChuanShuoLianJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "致伤攻击":
                    Skill_ZhiShangGongJi_Action ZhiShangGongJi = new Skill_ZhiShangGongJi_Action();
                    ZhiShangGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "毒咬":
                    Skill_DuYao_Action DuYao = new Skill_DuYao_Action();
                    DuYao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "剧毒咬":
                    Skill_JvDuYao_Action JvDuYao = new Skill_JvDuYao_Action();
                    JvDuYao.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "远古吸血":
                    Skill_YuanGuXiXue_Action YuanGuXiXue = new Skill_YuanGuXiXue_Action();
                    YuanGuXiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "小炸弹":
                    Skill_XiaoZhaDan_Action XiaoZhaDan = new Skill_XiaoZhaDan_Action();
                    XiaoZhaDan.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "暴击回血":
                    Skill_BaoJiHuiXue_Action BaoJiHuiXue = new Skill_BaoJiHuiXue_Action();
                    BaoJiHuiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "毒攻击":
                    Skill_DuGongJi_Action DuGongJi = new Skill_DuGongJi_Action();
                    DuGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "破甲攻击":
                    Skill_PoJiaGongJi_Action PoJiaGongJi = new Skill_PoJiaGongJi_Action();
                    PoJiaGongJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "涂毒武器":
                    Skill_TuDuWuQi_Action TuDuWuQi = new Skill_TuDuWuQi_Action();
                    TuDuWuQi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "攻击之盾":
                    Skill_GongJiZhiDun_Action GongJiZhiDun = new Skill_GongJiZhiDun_Action();
                    GongJiZhiDun.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }
    }
}
