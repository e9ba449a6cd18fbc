/// <summary>
/// 回血加成技能
/// </summary>
public class Spell_HealChangeHeal
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        // Stays 0 when no case matches; the caller adds this before Hurt is taken off.
        int tHealAdd = 0;
        switch (tSkill.Name)
        {
            case "治疗加成":
                Skill_ZhiLiaoJiaCheng_Action ZhiLiaoJiaCheng = new Skill_ZhiLiaoJiaCheng_Action();
                tHealAdd = ZhiLiaoJiaCheng.Action(tFight, tSkill, BeHealer, HowHeal);
                break;
        }
        return tHealAdd;
    }
}
