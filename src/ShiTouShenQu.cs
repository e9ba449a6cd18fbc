/// <summary>
/// 石头身躯
/// </summary>
public class Skill_ShiTouShenQu : BaseSkill
{
    public Skill_ShiTouShenQu()
    {
        // Matched in the first switch of Spell_BeDamChangeDam, so it applies to every damage type,
        // not only Type 0.
        Name = "石头身躯";
        Id = 29;
        Type = 7;
        Info = "40%概率减少1点受到的所有伤害";
    }
    public override void setInfo()
    {
        Info = "40%概率减少" + Lv + "点受到的所有伤害";
    }
}

public class Skill_ShiTouShenQu_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        
        // On 40 of 100 rolls, Lv is returned as the reduction; otherwise 0 means this hit is not
        // reduced.
        int tOdd = UnityEngine.Random.Range(0, 100);
        if (tOdd < 40)
        {
            return tSkill.Lv;
        }
        return 0;
    }
}
