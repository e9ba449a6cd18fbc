/// <summary>
/// 痛苦感受
/// </summary>
public class Skill_TongKuGanShou : BaseSkill
{
    public Skill_TongKuGanShou()
    {
        Name = "痛苦感受";
        Id = 29;
        MaxLv = 1;
        Type = 7;
        Info = "受到攻击伤害时，对方也会受到30%该伤害（原始伤害）";
    }

    public override void setInfo()
    {
        Info = "受到攻击伤害时，对方也会受到30%该伤害（原始伤害）";
    }
}


public class Skill_TongKuGanShou_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        BaseDam baseDam = new BaseDam();
        // The cast truncates toward zero: 25 damage gives 7, and anything under 4 gives 0.
        baseDam.HowDam = (int)(tDam.HowDam * 0.3);
        // Type 2 rather than 0, so it is not treated as attack damage by the Type 0 checks in the
        // dispatchers.
        baseDam.Type = 2;
        tFight.CostHP(Damer, BeDamer, baseDam);

        // Returns 0, so the incoming hit itself is not reduced.
        return 0;
    }
}
