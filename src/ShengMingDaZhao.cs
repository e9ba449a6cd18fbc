/// <summary>
/// 生命大招
/// 释放大招时回复150血量
/// </summary>
public class Skill_ShengMingDaZhao : BaseSkill
{
    public Skill_ShengMingDaZhao()
    {
        // Must equal the "生命大招" case in Spell_AfterSpellBig for the heal to run.
        Name = "生命大招";
        Id = 1;
        Type = 9;
        Info = "施放大招时还会回复150点血量";
    }

    public override void setInfo()
    {
        Info = "施放大招时还会回复" + Lv * 150 + "点血量";
    }
}

public class Skill_ShengMingDaZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Heals Damer by 150 per level through HealHP, e.g. Lv 2 heals 300.
        int Hp= tSkill.Lv * 150;
        tFight.HealHP(Damer, Hp);
    }
}
