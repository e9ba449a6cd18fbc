/// <summary>
/// 随机成长技能
/// 每击败一只怪物就随机提升（生命、攻击力、暴击、闪避、攻速）中的一项
/// </summary>

public class Skill_SuiJiChengZhang : BaseSkill
{
    public Skill_SuiJiChengZhang()
    {
        Name = "随机成长";
        Id = 1;
        Type = 8;        
        MaxLv = 2;


        Info = "每击败一个敌人，随机提升一项：12点最大生命值、1点攻击力、1点暴击、1点闪避、0.001s攻速";
    }

    public override void setInfo()
    {
        // Lv * 0.001 is a double, so Lv 2 yields 0.002 in the attack-speed part of the text.
        Info = "每击败一个敌人，随机提升一项：" + Lv * 12 + "点最大生命值、" + Lv + "点攻击力、" + Lv + "点暴击、" + Lv + "点闪避、" + Lv * 0.001 + "s攻速";
    }

}
public class Skill_SuiJiChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        
        // Range(0, 5) with int arguments yields 0 to 4, one value per case below, each with a 1 in
        // 5 chance.
        int Num = UnityEngine.Random.Range(0, 5);//5种

        switch (Num)
        {
            case 0:
                // Each case makes one change through tFight, posts a line with show_News, then
                // returns, so only one stat grows per kill.
                int HPmax = tSkill.Lv * 12;
                tFight.change_HPMax(tMan, HPmax);
                tFight.show_News("随机成长：最大生命值+" + HPmax);
                return;
            case 1:
                int att = tSkill.Lv;
                tFight.change_Power(tMan, att);
                tFight.show_News("随机成长：攻击力+" + att);
                return;
            case 2:
                int crt = tSkill.Lv;
                tFight.change_Crt(tMan, crt);
                tFight.show_News("随机成长：暴击+" + crt);
                return;
            case 3:
                int evd = tSkill.Lv;
                tFight.change_Evd(tMan, evd);
                tFight.show_News("随机成长：闪避+" + evd);
                return;
            case 4:
                // The attack interval is lowered, not raised: Lv 2 passes -0.002 to change_AttCD,
                // and the message flips the sign to show 0.002s.
                double attCD = tSkill.Lv * (-0.001);
                tFight.change_AttCD(tMan, attCD);
                tFight.show_News("随机成长：攻速提升" + (attCD * (-1)) + "s");                
                return;
            default:
                int HPmaxDefualt = tSkill.Lv * 12;
                tFight.change_HPMax(tMan, HPmaxDefualt);
                tFight.show_News("随机成长：最大生命值+" + HPmaxDefualt);
                return;
        }

    }
}
