/// <summary>
// 攻击力成长技能
// 每击败一只怪物就增加1点攻击力，但降低20点最大生命值
/// 狂暴成长
/// </summary>
public class Skill_KuangBaoChengZhang : BaseSkill
{
    public Skill_KuangBaoChengZhang()
    {
        // Matched by the "狂暴成长" case in Spell_AfterKill; renaming it stops the kill trigger from
        // reaching this skill.
        Name = "狂暴成长";
        Id = 1;
        Type = 8;
        MaxLv = 1;


        Info = "每击败一个敌人，提升1点攻击力，但会降低20点最大生命值";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，提升" + Lv + "点攻击力，但会降低" + Lv * 20 + "点最大生命值";
    }
}


public class Skill_KuangBaoChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        int Att = tSkill.Lv;
        // Passed as a negative delta to change_HPMax, so Lv 1 gives +1 power and -20 max HP per
        // kill, the same numbers setInfo shows.
        int HPMax =  tSkill.Lv*(-20);

        tFight.change_Power(tMan, Att);
        tFight.change_HPMax(tMan, HPMax);
    }
}
