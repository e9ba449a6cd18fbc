/// <summary>
/// 战斗开始时触发技能
/// </summary>
public class Spell_FightStart
{
    /// <summary>
    /// Called once per skill of each fighter, player first. A player skill acting on the opponent
    /// sees the enemy after its stat skills but before its own fight-start skills. If a skill here
    /// ends the fight, the remaining skills are still dispatched: CostHP, HealHP and OneAttack then
    /// do nothing, while the change_* methods, which do not check FightIsEnd, still change stats.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Runs once at fight start, after both fighters exist and their stat skills have run.
        switch (tSkill.Name)
        {
            // Case labels must match BaseSkill.Name exactly; an unmatched name does nothing. Each
            // call makes a new action object.
            case "超级力量":
                Skill_ChaoJiLiLiang_Action ChaoJiLiLiang = new Skill_ChaoJiLiLiang_Action();
                ChaoJiLiLiang.Action(tFight, tSkill, tMan);
                break;
            case "超级生命":
                Skill_ChaoJiShengMing_Action ChaoJiShengMing = new Skill_ChaoJiShengMing_Action();
                ChaoJiShengMing.Action(tFight, tSkill, tMan);
                break;
            case "短暂力量":
                Skill_DuanZanLiLiang_Action DuanZanLiLiang = new Skill_DuanZanLiLiang_Action();
                DuanZanLiLiang.Action(tFight, tSkill, tMan);
                break;
            case "飞舞":
                Skill_FeiWu_Action FeiWu = new Skill_FeiWu_Action();
                FeiWu.Action(tFight, tSkill, tMan);
                break;
            case "亢奋":
                Skill_KangFen_Action KangFen = new Skill_KangFen_Action();
                KangFen.Action(tFight, tSkill, tMan);
                break;
            case "狂力":
                Skill_KuangLi_Action KuangLi = new Skill_KuangLi_Action();
                KuangLi.Action(tFight, tSkill, tMan);
                break;
            case "力量削弱":
                Skill_LiLiangXueRuo_Action LiLiangXueRuo = new Skill_LiLiangXueRuo_Action();
                LiLiangXueRuo.Action(tFight, tSkill, tMan);
                break;
            case "抢先致伤":
                Skill_QiangXianZhiShang_Action QiangXianZhiShang = new Skill_QiangXianZhiShang_Action();
                QiangXianZhiShang.Action(tFight, tSkill, tMan);
                break;
            case "窃取力量":
                Skill_QieQuLiLiang_Action QieQuLiLiang = new Skill_QieQuLiLiang_Action();
                QieQuLiLiang.Action(tFight, tSkill, tMan);
                break;
            case "生命剥离":
                Skill_ShengMingBoLi_Action ShengMingBoLi = new Skill_ShengMingBoLi_Action();
                ShengMingBoLi.Action(tFight, tSkill, tMan);
                break;
            case "提前能量":
                Skill_TiQianNengLiang_Action TiQianNengLiang = new Skill_TiQianNengLiang_Action();
                TiQianNengLiang.Action(tFight, tSkill, tMan);
                break;
            case "提前下毒":
                Skill_TiQianXiaDu_Action TiQianXiaDu = new Skill_TiQianXiaDu_Action();
                TiQianXiaDu.Action(tFight, tSkill, tMan);
                break;
            // Damage dealt from this phase goes through CostHP like any other hit, with the full
            // bonus, reduction, shield and armour steps.
            case "先发制人":
                Skill_XianFaZhiRen_Action XianFaZhiRen = new Skill_XianFaZhiRen_Action();
                XianFaZhiRen.Action(tFight, tSkill, tMan);
                break;
            case "蓄力":
                Skill_XuLi_Action XuLi = new Skill_XuLi_Action();
                XuLi.Action(tFight, tSkill, tMan);
                break;
            case "压制":
                Skill_YaZhi_Action YaZhi = new Skill_YaZhi_Action();
                YaZhi.Action(tFight, tSkill, tMan);
                break;
            case "压制力场":
                Skill_YaZhiLiChang_Action YaZhiLiChang = new Skill_YaZhiLiChang_Action();
                YaZhiLiChang.Action(tFight, tSkill, tMan);
                break;
            case "延迟补给":
                Skill_YanChiBuJi_Action YanChiBuJi = new Skill_YanChiBuJi_Action();
                YanChiBuJi.Action(tFight, tSkill, tMan);
                break;
            case "以攻取守":
                Skill_YiGongQuShou_Action YiGongQuShou = new Skill_YiGongQuShou_Action();
                YiGongQuShou.Action(tFight, tSkill, tMan);
                break;
            case "以守取攻":
                Skill_YiShouQuGong_Action YiShouQuGong = new Skill_YiShouQuGong_Action();
                YiShouQuGong.Action(tFight, tSkill, tMan);
                break;
            // Buffs given here, such as armour (id 0) or shield layers (id 2) if used, are in
            // place before the first attack, since the loops are armed only after this phase.
            case "战前护甲":
                Skill_ZhanQianHuJia_Action ZhanQianHuJia = new Skill_ZhanQianHuJia_Action();
                ZhanQianHuJia.Action(tFight, tSkill, tMan);
                break;
            case "战前圣盾":
                Skill_ZhanQianShengDun_Action ZhanQianShengDun = new Skill_ZhanQianShengDun_Action();
                ZhanQianShengDun.Action(tFight, tSkill, tMan);
                break;
            case "震撼登场":
                Skill_ZhenHanDengChang_Action ZhenHanDengChang = new Skill_ZhenHanDengChang_Action();
                ZhenHanDengChang.Action(tFight, tSkill, tMan);
                break;
        }
    }
}
