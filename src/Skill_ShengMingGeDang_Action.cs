/// <summary>
/// 生命格挡
/// 每300点生命值抵挡1点伤害（你生命值高，可以抵挡更多的伤害）
/// </summary>
public class Skill_ShengMingGeDang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {

        if (300 <= BeDamer.Hp)
        {
            // Integer division comes first: Hp 950 at Lv 2 gives 950 / 300 = 3, then 3 * 2 = 6.
            return BeDamer.Hp / 300 * tSkill.Lv;
        }
        return 0;
    }
}
