/// <summary>
// 嘴盾
// 20%概率减伤1
/// </summary>
public class Skill_ZuiDun : BaseSkill
{
    public Skill_ZuiDun()
    {
        // Must equal the "嘴盾" case in Spell_BeDamChangeDam, which sits inside the Type 0 check.
        Name = "嘴盾";
        Id = 29;
        Type = 7;
        Info = "被攻击时20%概率减少1点伤害";
    }

    public override void setInfo()
    {
        Info = "被攻击时20%概率减少" + Lv + "点伤害";
    }
}

public class Skill_ZuiDun_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {

        // Only 20 of 100 rolls return Lv as the reduction; the rest return 0.
        int tOdd = UnityEngine.Random.Range(0, 100);
        if (tOdd < 20)
        {
            return tSkill.Lv;
        }
        return 0;
    }
}
