/// <summary>
/// 属性技能 战斗开始前提升属性
/// </summary>
public class Spell_Attribute
{
    /// <summary>
    /// Called after both fighters' Hp has been set to HpMax, so a change here that raises HpMax
    /// leaves Hp below it unless Hp moves too, as change_HPMax does.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Each action adds one level's worth, so C_Fight runs this Lv times.
        switch (tSkill.Name)
        {
            // Case labels must match BaseSkill.Name character for character; a skill whose name
            // has no case here is passed over in this phase. A new action object is made for each
            // application.
            case "暴击提升":
                Skill_BaoJiTiSheng_Action BaoJiTiSheng = new Skill_BaoJiTiSheng_Action();
                BaoJiTiSheng.Action(tFight, tSkill, tMan);
                break;
            case "大幅增强":
                Skill_DaFuZengQiang_Action DaFuZengQiang = new Skill_DaFuZengQiang_Action();
                DaFuZengQiang.Action(tFight, tSkill, tMan);
                break;
            case "攻击提升":
                Skill_GongJiTiSheng_Action GongJiTiSheng = new Skill_GongJiTiSheng_Action();
                GongJiTiSheng.Action(tFight, tSkill, tMan);
                break;
            case "攻速提升":
                Skill_GongSuTiSheng_Action GongSuTiSheng = new Skill_GongSuTiSheng_Action();
                GongSuTiSheng.Action(tFight, tSkill, tMan);
                break;
            case "狂热":
                Skill_KuangRe_Action KuangRe = new Skill_KuangRe_Action();
                KuangRe.Action(tFight, tSkill, tMan);
                break;
            case "闪避提升":
                Skill_ShanBiTiSheng_Action ShanBiTiSheng = new Skill_ShanBiTiSheng_Action();
                ShanBiTiSheng.Action(tFight, tSkill, tMan);
                break;
            case "生命提升":
                Skill_ShengMingTiSheng_Action ShengMingTiSheng = new Skill_ShengMingTiSheng_Action();
                ShengMingTiSheng.Action(tFight, tSkill, tMan);
                break;
            case "战斗技巧":
                Skill_ZhanDouJiQiao_Action ZhanDouJiQiao = new Skill_ZhanDouJiQiao_Action();
                ZhanDouJiQiao.Action(tFight, tSkill, tMan);
                break;
        }
    }
}
