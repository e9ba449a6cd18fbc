/// <summary>
// 生命成长技能
// 每击败一只怪物增加17点最大生命值
/// 生命成长
/// </summary>
public class Skill_ShengMingChengZhang : BaseSkill
{
    public Skill_ShengMingChengZhang()
    {
        // Must equal the "生命成长" case in Spell_AfterKill for the growth to trigger.
        Name = "生命成长";
        Id = 1;
        Type = 8;

        Info = "每击败一个敌人，提升17点最大生命值";
    }

    public override void setInfo()
    {
        Info = "每击败一个敌人，提升" + Lv * 17 + "点最大生命值";
    }
}

public class Skill_ShengMingChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Lv 3 adds 51 max HP per kill, applied through C_Fight.change_HPMax rather than by
        // writing to tMan directly.
        int HPMaxAdd = tSkill.Lv * 17;
        tFight.change_HPMax(tMan, HPMaxAdd);
    }
}
