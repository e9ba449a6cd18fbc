/// <summary>
/// 被动技能触发 击杀敌人后触发技能
/// </summary>
public class Spell_AfterKill
{
    /// <summary>
    /// Runs the kill-triggered growth skill named by tSkill.Name for tMan; the case strings equal
    /// the Name values set in the Skill_ constructors, e.g. "暴击成长" in Skill_BaoJiChengZhang.
    /// </summary>
    public void Action(C_Fight tFight,BaseSkill tSkill, BaseMan tMan)
    {
        // Unlike the after-hit dispatchers there is no damage-type gate here; an unknown name does
        // nothing.
        switch (tSkill.Name)
        {
            case "生命成长":
                Skill_ShengMingChengZhang_Action ShengMingChengZhang = new Skill_ShengMingChengZhang_Action();
                ShengMingChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "狂暴成长":
                Skill_KuangBaoChengZhang_Action KuangBaoChengZhang = new Skill_KuangBaoChengZhang_Action();
                KuangBaoChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "闪避成长":
                Skill_ShanBiChengZhang_Action ShanBiChengZhang = new Skill_ShanBiChengZhang_Action();
                ShanBiChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "暴击成长":
                Skill_BaoJiChengZhang_Action BaoJiChengZhang = new Skill_BaoJiChengZhang_Action();
                BaoJiChengZhang.Action(tFight, tSkill, tMan);
                break;
            case "小成长一":
                Skill_XiaoChengZhangYi_Action XiaoChengZhangYi = new Skill_XiaoChengZhangYi_Action();
                XiaoChengZhangYi.Action(tFight, tSkill, tMan);
                break;
            // 随机成长 picks one of five stat gains at random on each call.
            case "随机成长":
                Skill_SuiJiChengZhang_Action SuiJiChengZhang = new Skill_SuiJiChengZhang_Action();
                SuiJiChengZhang.Action(tFight, tSkill, tMan);
                break;
        }
    }

}
