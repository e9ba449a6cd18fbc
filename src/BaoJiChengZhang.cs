/// <summary>
/// 暴击成长技能
/// 每击败一只怪物就有50%概率提升一点暴击
/// </summary>

public class Skill_BaoJiChengZhang : BaseSkill
{
    public Skill_BaoJiChengZhang()
    {
        // Name is the key that Spell_AfterKill switches on to reach Skill_BaoJiChengZhang_Action,
        // so it must stay identical to the "暴击成长" case string there.
        Name = "暴击成长";
        Id = 1;
        Type = 8;
        MaxLv = 6;

        Info = "每击败一个敌人，50%概率提升1点暴击";
    }

    public override void setInfo()
    {
        Info = "每击败一个敌人，50%概率提升" + Lv + "点暴击";
    }

}

public class Skill_BaoJiChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
      
        // Range(0, 100) with int arguments yields 0 to 99, so tOdd < 50 holds for 50 of 100
        // values; on a hit crit rises by Lv, e.g. Lv 3 gives +3.
        int tOdd = UnityEngine.Random.Range(0, 100);
        if (tOdd < 50)
        {
            int CrtAdd = tSkill.Lv;
            tFight.change_Crt(tMan, CrtAdd);
        }

    }
}
