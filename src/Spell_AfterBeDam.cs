/// <summary>
/// 被动技能触发 在被伤害后
/// </summary>
public class Spell_AfterBeDam
{
    /// <summary>
    /// Runs the one reaction registered under tSkill.Name after a hit lands on BeDamer, forwarding
    /// Damer, BeDamer and tDam to that skill's action as received.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Only Type 0 damage triggers any of these reactions; any other type, such as the Type 2
        // damage built by 痛苦感受 and 完美反射, leaves this method without effect.
        if (tDam.Type == 0)
        {
            // Exact string match on the skill's Name; a name with no case here does nothing, so a
            // new after-hit skill needs both its Name and a matching case.
            switch (tSkill.Name)
            {
                case "受伤回血":
                    // A fresh action object is built on every trigger and dropped after the call,
                    // so anything an action must keep between hits has to live outside its own
                    // fields, e.g. in tFight or the BaseMan objects.
                    Skill_ShouShangHuiXue_Action ShouShangHuiXue= new Skill_ShouShangHuiXue_Action();
                    ShouShangHuiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反伤":
                    Skill_FanShang_Action FanShang= new Skill_FanShang_Action();
                    FanShang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "黏液身躯":
                    Skill_NianYeShenQu_Action NianYeShenQu= new Skill_NianYeShenQu_Action();
                    NianYeShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "针刺":
                    Skill_ZhenCi_Action ZhenCi= new Skill_ZhenCi_Action();
                    ZhenCi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "毒点心":
                    Skill_DuDianXin_Action DuDianXin= new Skill_DuDianXin_Action();
                    DuDianXin.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "淤泥身躯":
                    Skill_YuNiShenQu_Action YuNiShenQu= new Skill_YuNiShenQu_Action();
                    YuNiShenQu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "吵醒":
                    Skill_ChaoXing_Action ChaoXing= new Skill_ChaoXing_Action();
                    ChaoXing.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反击":
                    Skill_FanJi_Action FanJi= new Skill_FanJi_Action();
                    FanJi.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "激怒":
                    Skill_JiNu_Action JiNu= new Skill_JiNu_Action();
                    JiNu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "警觉":
                    Skill_JingJue_Action JingJue= new Skill_JingJue_Action();
                    JingJue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "反震":
                    Skill_FanZhen_Action FanZhen= new Skill_FanZhen_Action();
                    FanZhen.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "修补匠":
                    Skill_XiuBuJiang_Action XiuBuJiang= new Skill_XiuBuJiang_Action();
                    XiuBuJiang.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "皮肤涂毒":
                    Skill_PiFuTuDu_Action PiFuTuDu= new Skill_PiFuTuDu_Action();
                    PiFuTuDu.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
                case "被暴回血":
                    Skill_BeiBaoHuiXue_Action BeiBaoHuiXue= new Skill_BeiBaoHuiXue_Action();
                    BeiBaoHuiXue.Action(tFight, tSkill, Damer, BeDamer, tDam);
                    break;
            }
        }

    }

}
