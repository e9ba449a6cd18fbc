/// <summary>
// /「完美反射」
// /18%概率将受到的伤害降为1，并将原本的伤害反弹回去
/// </summary>
public class Skill_WanMeiFanShe : BaseSkill
{
    public Skill_WanMeiFanShe()
    {
        Name = "完美反射";
        Id = 29;
        MaxLv = 1;
        Type = 7;
        Info = "18%概率将受到的攻击伤害降为1，并将原本的伤害反弹回去";
    }
    public override void setInfo()
    {
        Info = "18%概率将受到的攻击伤害降为1，并将原本的伤害反弹回去";
    }
}

public class Skill_WanMeiFanShe_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The effect triggers on 18 of 100 rolls.
        int tOdd = UnityEngine.Random.Range(0, 100);
        if (tOdd < 18)
        {
            BaseDam baseDam = new BaseDam();
            // Copies the full incoming HowDam into a new Type 2 damage and deals it through
            // CostHP, passing Damer and BeDamer in the order received, before returning.
            baseDam.HowDam = tDam.HowDam;
            baseDam.Type = 2;
            tFight.CostHP(Damer, BeDamer, baseDam);
            // 99999 is handed back through Spell_BeDamChangeDam as the reduction value; on the
            // other 82 rolls 0 is returned.
            return 99999;
        }
        return 0;
    }
}
