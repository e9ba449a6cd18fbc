/// <summary>
/// 定时技能 战斗开始时启动循环
/// </summary>
public class Spell_EveryTime
{
    /// <summary>
    /// Called once per skill of each fighter, player first, and only when the fight-start phase has
    /// not already ended the fight. tMan owns the skill.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Each action arms its own Timer loop, which stops when the fight ends.
        switch (tSkill.Name)
        {
            // Case labels must match BaseSkill.Name exactly; a skill whose name has no case here
            // arms nothing. A fresh action object is made for every skill in every fight, so
            // nothing carries over from one fight to the next through these objects.
            case "白刃战":
                Skill_BaiRenZhan_Action BaiRenZhan = new Skill_BaiRenZhan_Action();
                BaiRenZhan.Action(tFight, tSkill, tMan);
                break;
            case "持续下毒":
                Skill_ChiXuXiaDu_Action ChiXuXiaDu = new Skill_ChiXuXiaDu_Action();
                ChiXuXiaDu.Action(tFight, tSkill, tMan);
                break;
            case "持续致伤":
                Skill_ChiXuZhiShang_Action ChiXuZhiShang = new Skill_ChiXuZhiShang_Action();
                ChiXuZhiShang.Action(tFight, tSkill, tMan);
                break;
            case "定时修补":
                Skill_DingShiXiuBu_Action DingShiXiuBu = new Skill_DingShiXiuBu_Action();
                DingShiXiuBu.Action(tFight, tSkill, tMan);
                break;
            case "多头攻击":
                Skill_DuoTouGongJi_Action DuoTouGongJi = new Skill_DuoTouGongJi_Action();
                DuoTouGongJi.Action(tFight, tSkill, tMan);
                break;
            case "光之盾":
                Skill_GuangZhiDun_Action GuangZhiDun = new Skill_GuangZhiDun_Action();
                GuangZhiDun.Action(tFight, tSkill, tMan);
                break;
            // These loops are armed in the same StartFight call as the attack and poison loops,
            // just before them, so their clocks start together with the first attack's wait.
            case "回血":
                Skill_HuiXue_Action HuiXue = new Skill_HuiXue_Action();
                HuiXue.Action(tFight, tSkill, tMan);
                break;
            case "绝对防御":
                Skill_JueDuiFangYu_Action JueDuiFangYu = new Skill_JueDuiFangYu_Action();
                JueDuiFangYu.Action(tFight, tSkill, tMan);
                break;
            case "灵动":
                Skill_LingDong_Action LingDong = new Skill_LingDong_Action();
                LingDong.Action(tFight, tSkill, tMan);
                break;
            case "慢热":
                Skill_ManRe_Action ManRe = new Skill_ManRe_Action();
                ManRe.Action(tFight, tSkill, tMan);
                break;
            case "气息感受":
                Skill_QiXiGanShou_Action QiXiGanShou = new Skill_QiXiGanShou_Action();
                QiXiGanShou.Action(tFight, tSkill, tMan);
                break;
            case "热手":
                Skill_ReShou_Action ReShou = new Skill_ReShou_Action();
                ReShou.Action(tFight, tSkill, tMan);
                break;
            case "生命充沛":
                Skill_ShengMingChongPei_Action ShengMingChongPei = new Skill_ShengMingChongPei_Action();
                ShengMingChongPei.Action(tFight, tSkill, tMan);
                break;
            case "生命力量":
                Skill_ShengMingLiLiang_Action ShengMingLiLiang = new Skill_ShengMingLiLiang_Action();
                ShengMingLiLiang.Action(tFight, tSkill, tMan);
                break;
            case "生命顽强":
                Skill_ShengMingWanQiang_Action ShengMingWanQiang = new Skill_ShengMingWanQiang_Action();
                ShengMingWanQiang.Action(tFight, tSkill, tMan);
                break;
            case "生命吸取":
                Skill_ShengMingXiQu_Action ShengMingXiQu = new Skill_ShengMingXiQu_Action();
                ShengMingXiQu.Action(tFight, tSkill, tMan);
                break;
            case "收集能量":
                Skill_ShouJiNengLiang_Action ShouJiNengLiang = new Skill_ShouJiNengLiang_Action();
                ShouJiNengLiang.Action(tFight, tSkill, tMan);
                break;
            case "死亡射线":
                Skill_SiWangSheXian_Action SiWangSheXian = new Skill_SiWangSheXian_Action();
                SiWangSheXian.Action(tFight, tSkill, tMan);
                break;
            // If both fighters have a skill of the same name, each gets its own action and loop
            // with its own tMan.
            case "自动攻击":
                Skill_ZiDongGongJi_Action ZiDongGongJi = new Skill_ZiDongGongJi_Action();
                ZiDongGongJi.Action(tFight, tSkill, tMan);
                break;
            case "自动激光":
                Skill_ZiDongJiGuang_Action ZiDongJiGuang = new Skill_ZiDongJiGuang_Action();
                ZiDongJiGuang.Action(tFight, tSkill, tMan);
                break;
            case "自然回复":
                Skill_ZiRanHuiFu_Action ZiRanHuiFu = new Skill_ZiRanHuiFu_Action();
                ZiRanHuiFu.Action(tFight, tSkill, tMan);
                break;
            case "自然痊愈":
                Skill_ZiRanQuanYu_Action ZiRanQuanYu = new Skill_ZiRanQuanYu_Action();
                ZiRanQuanYu.Action(tFight, tSkill, tMan);
                break;
            case "绝地求生":
                // This is the one case here that calls a method other than Action.
                Skill_JueDiQiuSheng_Action JueDiQiuSheng = new Skill_JueDiQiuSheng_Action();
                // 绝地求生's timed half enters through Action_EveryTime.
                JueDiQiuSheng.Action_EveryTime(tFight, tSkill, tMan);
                break;
        }
    }
}
