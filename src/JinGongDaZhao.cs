/// <summary>
/// 进攻大招
/// 释放大招时 进行7次额外的普通攻击
/// </summary>
public class Skill_JinGongDaZhao : BaseSkill
{
    public Skill_JinGongDaZhao()
    {
        // Must match the "进攻大招" case in Spell_AfterSpellBig, which is the only shown path to
        // Skill_JinGongDaZhao_Action.
        Name = "进攻大招";
        Id = 1;
        Type = 9;
        Info = "施放大招时额外发动7次普通攻击";
    }

    public override void setInfo()
    {
        Info = "施放大招时额外发动" + Lv * 7+ "次普通攻击" ;
    }
}

public class Skill_JinGongDaZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer,BaseMan BeDamer, BaseDam tDam)
    {
        // Each level adds 7 full OneAttack calls against the same BeDamer, run one after another:
        // Lv 2 gives 14 attacks, Lv 0 gives none.
        int OutNum = tSkill.Lv * 7;
        for (int i = 0; i < OutNum; i++)
        {
            tFight.OneAttack(Damer, BeDamer);
        }
    }
}
