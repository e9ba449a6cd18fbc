/// <summary>
/// 小成长技能
/// 每击败一只怪物就有提升10点血量上限
/// </summary>

public class Skill_XiaoChengZhangYi : BaseSkill
{
    public Skill_XiaoChengZhangYi()
    {
        // Must equal the "小成长一" case in Spell_AfterKill for the growth to trigger.
        Name = "小成长一";
        Id = 1;
        Type = 8;

        Info = "每击败一个敌人，提升10点最大生命值";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，提升" + Lv * 10 + "点最大生命值";
    }
}

public class Skill_XiaoChengZhangYi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Lv 3 adds 30 max HP per kill, applied through change_HPMax.
        int HPMax = tSkill.Lv * 10;
        tFight.change_HPMax(tMan, HPMax);
    }
}
