/// <summary>
/// 自动加减伤技能
/// 岩石身躯
/// </summary>

public class Skill_YanShiShenQu : BaseSkill
{
    public Skill_YanShiShenQu()
    {
        // Must equal the "岩石身躯" case in the type-independent first switch of Spell_BeDamChangeDam.
        Name = "岩石身躯";
        Id = 29;
        Type = 7;
        Info = "减少1点受到的所有伤害";
    }

    public override void setInfo()
    {
        Info = "减少" + Lv + "点受到的所有伤害";
    }
}


public class Skill_YanShiShenQu_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // No roll is made, so every hit of any type is reduced by Lv, e.g. Lv 2 reduces each hit
        // by 2.
        return tSkill.Lv;
    }
}
