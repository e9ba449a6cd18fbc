/// <summary>
/// 能量大招
/// 释放大招时回复120点能量
/// </summary>
public class Skill_NengLiangDaZhao : BaseSkill
{
    public Skill_NengLiangDaZhao()
    {
        // Must equal the "能量大招" case in Spell_AfterSpellBig for the action to run.
        Name = "能量大招";
        Id = 1;
        Type = 9;
        MaxLv = 2;
        Info = "施放大招时回复120点能量";
    }

    public override void setInfo()
    {
        Info = "施放大招时回复" + Lv * 120 + "点能量";
    }

}

public class Skill_NengLiangDaZhao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Scales with level: at Lv 2 (MaxLv), Damer gains 240 energy through ChangeEnergy.
        int Energy = tSkill.Lv * 120;
        tFight.ChangeEnergy(Damer,Energy);        
    }
}
