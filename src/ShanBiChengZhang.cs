/// <summary>
/// 闪避成长技能
/// 每击败一个敌人有40%的可能提升1点闪避
/// </summary>

public class Skill_ShanBiChengZhang : BaseSkill
{
    public Skill_ShanBiChengZhang()
    {
        // Must equal the "闪避成长" case in Spell_AfterKill, which is how this skill's action is
        // reached.
        Name = "闪避成长";
        Id = 1;
        Type = 8;
        MaxLv = 6;
        Info = "每击败一个敌人，40%概率提升1点闪避";
    }

    public override void setInfo()
    {
        Info = "每击败一个敌人，40%概率提升" + Lv + "点闪避";
    }

}

public class Skill_ShanBiChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        
        // Range(0, 100) yields 0 to 99, so tOdd < 40 holds for 40 of 100 values; on a hit evasion
        // rises by Lv, e.g. Lv 2 gives +2.
        int tOdd = UnityEngine.Random.Range(0, 100);

        if (tOdd < 40)
        {
            int Evd = tSkill.Lv;
            tFight.change_Evd(tMan, Evd);
        }

    }
}
