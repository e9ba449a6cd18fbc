/*
 * Defines combat skills as pairs: a BaseSkill subclass that sets Name, Id, Type, sometimes MaxLv,
 * and an Info text that setInfo rebuilds from Lv, plus a matching _Action class that carries out
 * the effect. Each Action receives the C_Fight, the skill (read only for Lv), the attacker Damer,
 * the target BeDamer and the current hit tDam, and works through C_Fight calls such as CostHP,
 * HealHP, change_Buff and the timed stat changes. Type 4 actions act from Damer onto BeDamer or
 * heal Damer, and Type 5 actions help BeDamer or strike back at Damer. Type 6 and 7 actions return
 * an int built from Lv and often the hit, and the two Type -1 skills have one method for each
 * side. Chances roll Unity's integer Random.Range(0, 100), which yields 0 to 99, so "< 20"
 * succeeds 20 times in 100.
 */
using UnityEngine;

public class Skill_JvDuYao : BaseSkill
{
    /// <summary>
    /// The constructor's Info text matches what setInfo builds at Lv 1, so the text only needs
    /// setInfo once Lv changes.
    /// </summary>
    public Skill_JvDuYao()
    {
        Name = "剧毒咬";
        Id = 1;
        Type = 4;
        Info = "攻击有20%概率使对方中毒，每秒中4层，持续2秒";
    }

    public override void setInfo()
    {
        // Multiplication binds tighter than string +, so Lv * 4 is computed before it is joined;
        // Lv 3 shows 12, the same amount the action uses.
        Info = "攻击有20%概率使对方中毒，每秒中" + Lv * 4 + "层，持续2秒";
    }
}

public class Skill_JvDuYao_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 20)
        {
            // EnemyLv is recorded now and compared inside each delayed callback, so a callback
            // that fires after EnemyLv has changed does nothing.
            int tFightIsTheFight = tFight.EnemyLv;
            // Layers per application scale linearly: Lv 1 gives 4 and Lv 3 gives 12.
            int how = tSkill.Lv * 4;

            // Two callbacks are scheduled, with 0 and 1 as the Timer.Wait argument; the lambda
            // reads how and tFightIsTheFight but not i. At Lv 3 both together add 24 layers if
            // neither is skipped.
            for (int i = 0; i < 2; i++)
            {
                Timer.Wait(i, () =>
                {
                    // Both conditions must hold: the fight has not ended and EnemyLv still equals
                    // the value recorded when the roll succeeded.
                    if (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
                    {
                        // Kind 1 of change_Buff is applied to BeDamer; DuDianXin and PiFuTuDu use
                        // the same kind on Damer.
                        tFight.change_Buff(BeDamer, 1, how);
                    }
                });
            }
        }
    }
}

public class Skill_LianJi : BaseSkill
{
    public Skill_LianJi()
    {
        Name = "连击";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "攻击后15%概率额外再攻击一次（这个再攻击亦可触发连击）";
    }

    public override void setInfo()
    {
        Info = "攻击后15%概率额外再攻击一次（这个再攻击亦可触发连击）";
    }
}

public class Skill_LianJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 15)
        {
            // The extra attack uses the same attacker and target. Nothing here limits how often
            // this chains if OneAttack reaches this action again; each roll is a separate 15%.
            tFight.OneAttack(Damer, BeDamer);
        }
    }
}

public class Skill_NengLiangKuiSun : BaseSkill
{
    public Skill_NengLiangKuiSun()
    {
        Name = "能量亏损";
        Id = 1;
        Type = 4;
        Info = "每次攻击有40%概率减少对方7点能量";
    }

    public override void setInfo()
    {
        Info = "每次攻击有40%概率减少对方" + Lv * 7 + "点能量";
    }
}

public class Skill_NengLiangKuiSun_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 40)
        {
            // The sign is flipped so ChangeEnergy lowers BeDamer's energy: Lv 2 passes -14.
            int how = tSkill.Lv * -7;

            tFight.ChangeEnergy(BeDamer, how);
        }
    }
}

public class Skill_PoJiaGongJi : BaseSkill
{
    public Skill_PoJiaGongJi()
    {
        Name = "破甲攻击";
        Id = 1;
        Type = 4;
        Info = "每次攻击，额外减少对方1层护甲";
    }

    public override void setInfo()
    {
        Info = "每次攻击，额外减少对方" + Lv + "层护甲";
    }
}

public class Skill_PoJiaGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // No roll: each call passes -Lv to kind 0 of change_Buff on BeDamer, the kind XiuBuJiang
        // and JueDiQiuSheng raise with a positive amount.
        int how = tSkill.Lv * -1;

        tFight.change_Buff(BeDamer, 0, how);
    }
}

public class Skill_RuoHuaGongJi : BaseSkill
{
    public Skill_RuoHuaGongJi()
    {
        Name = "弱化攻击";
        Id = 1;
        Type = 4;
        Info = "每次攻击有7%概率降低对方1点攻击力，持续2秒";
    }

    public override void setInfo()
    {
        Info = "每次攻击有7%概率降低对方" + Lv + "点攻击力，持续2秒";
    }
}

public class Skill_RuoHuaGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 7)
        {
            int how = tSkill.Lv * -1;

            // The amount is negative and 2d is the duration argument; Lv 3 passes -3 with 2.
            tFight.change_Power_InTime(BeDamer, how, 2d);
        }
    }
}

public class Skill_ShiDuShu : BaseSkill
{
    public Skill_ShiDuShu()
    {
        Name = "食毒术";
        Id = 1;
        Type = 4;
        Info = "每当对方受到毒伤害时，你回复0.35倍该伤害血量";
    }

    public override void setInfo()
    {
        Info = "每当对方受到毒伤害时，你回复" + Lv * 0.35 + "倍该伤害血量";
    }
}

public class Skill_ShiDuShu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Only hits whose Type is 3 qualify, the same Type that TuDuWuQi gives its extra hit.
        if (tDam.Type == 3)
        {
            // The product is truncated toward zero: Lv 2 on a 10 damage hit heals 7, while Lv 1 on
            // a 5 damage hit gives 1.75 and heals 1.
            int how = (int)(tSkill.Lv * 0.35 * tDam.HowDam);

            tFight.HealHP(Damer, how);
        }
    }
}

public class Skill_TuDuWuQi : BaseSkill
{
    public Skill_TuDuWuQi()
    {
        Name = "涂毒武器";
        Id = 1;
        Type = 4;
        Info = "攻击时60%概率额外造成3点毒伤害";
    }

    public override void setInfo()
    {
        Info = "攻击时60%概率额外造成" + Lv * 3 + "点毒伤害";
    }
}

public class Skill_TuDuWuQi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 60)
        {
            // A new BaseDam is built rather than changing tDam, so the hit being processed keeps
            // its own amount and Type.
            BaseDam newDam = new BaseDam();
            newDam.HowDam = tSkill.Lv * 3;
            newDam.Type = 3;

            // The first argument is the one hit and Damer is passed as the source, consistent with
            // the other CostHP calls here.
            tFight.CostHP(BeDamer, Damer, newDam);
        }
    }
}

public class Skill_XiXue : BaseSkill
{
    public Skill_XiXue()
    {
        Name = "吸血";
        Id = 1;
        Type = 4;
        Info = "每次攻击，30%概率回复7点血量";
    }

    public override void setInfo()
    {
        Info = "每次攻击，30%概率回复" + Lv * 7 + "点血量";
    }
}

public class Skill_XiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // The heal is a flat Lv * 7 and does not depend on the damage dealt; Lv 2 heals 14.
            int how = tSkill.Lv * 7;

            tFight.HealHP(Damer, how);
        }
    }
}

public class Skill_XiaoZhaDan : BaseSkill
{
    public Skill_XiaoZhaDan()
    {
        Name = "小炸弹";
        Id = 1;
        Type = 4;
        Info = "普通攻击时3%概率造成额外20点伤害";
    }

    public override void setInfo()
    {
        Info = "普通攻击有3%概率造成额外" + Lv * 20 + "点伤害";
    }
}

public class Skill_XiaoZhaDan_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 3)
        {
            BaseDam newDam = new BaseDam();
            // Lv 2 adds a separate 40 damage hit of Type 2, on a 3 in 100 roll.
            newDam.HowDam = tSkill.Lv * 20;
            newDam.Type = 2;

            tFight.CostHP(BeDamer, Damer, newDam);
        }
    }
}

public class Skill_YuanGuXiXue : BaseSkill
{
    public Skill_YuanGuXiXue()
    {
        Name = "远古吸血";
        Id = 1;
        Type = 4;
        MaxLv = 1;
        Info = "普通攻击造成伤害的30%回复自身生命";
    }

    public override void setInfo()
    {
        Info = "普通攻击造成伤害的30%回复自身生命";
    }
}

public class Skill_YuanGuXiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv is not read, so the ratio stays 0.3 at any level; a 7 damage hit heals 2, and any hit
        // under 4 heals 0 after truncation.
        int how = (int)(tDam.HowDam * 0.3);

        tFight.HealHP(Damer, how);
    }
}

public class Skill_ZhiShangGongJi : BaseSkill
{
    public Skill_ZhiShangGongJi()
    {
        Name = "致伤攻击";
        Id = 1;
        Type = 4;
        Info = "每次攻击降低对方5点治疗量";
    }

    public override void setInfo()
    {
        Info = "每次攻击降低对方" + Lv * 5 + "点治疗量";
    }
}

public class Skill_ZhiShangGongJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // No roll: each call passes a positive Lv * 5 to change_Hurt for BeDamer, 10 at Lv 2.
        int how = tSkill.Lv * 5;

        tFight.change_Hurt(BeDamer, how);
    }
}

public class Skill_BeiBaoHuiXue : BaseSkill
{
    public Skill_BeiBaoHuiXue()
    {
        Name = "被暴回血";
        Id = 1;
        Type = 5;
        MaxLv = 2;
        Info = "被暴击时，回复20点生命";
    }

    public override void setInfo()
    {
        Info = "被暴击时，回复" + Lv * 20 + "点生命";
    }
}

public class Skill_BeiBaoHuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Only a hit flagged isCrt counts, and the heal goes to BeDamer, the one struck.
        if (tDam.isCrt)
        {
            int how = tSkill.Lv * 20;

            tFight.HealHP(BeDamer, how);
        }
    }
}

public class Skill_ChaoXing : BaseSkill
{
    public Skill_ChaoXing()
    {
        Name = "吵醒";
        Id = 1;
        Type = 5;
        Info = "被攻击后，12%概率提升1点攻击力，持续1.5秒";
    }

    public override void setInfo()
    {
        Info = "被攻击后，12%概率提升" + Lv + "点攻击力，持续1.5秒";
    }
}

public class Skill_ChaoXing_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 12)
        {
            int how = tSkill.Lv;

            // Power is raised for BeDamer with 1.5 as the duration argument, against 2d for JiNu.
            tFight.change_Power_InTime(BeDamer, how, 1.5);
        }
    }
}

public class Skill_DuDianXin : BaseSkill
{
    public Skill_DuDianXin()
    {
        Name = "毒点心";
        Id = 1;
        Type = 5;
        Info = "被攻击有30%概率使对方中毒，每秒中2层，持续2秒";
    }

    public override void setInfo()
    {
        Info = "被攻击有30%概率使对方中毒，每秒中" + Lv * 2 + "层，持续2秒";
    }
}

public class Skill_DuDianXin_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // Same scheduling and EnemyLv guard as in JvDuYao's action, but the layers land on
            // Damer, the attacker.
            int tFightIsTheFight = tFight.EnemyLv;
            // Lv 2 gives 4 layers per callback, up to 8 over both callbacks.
            int how = tSkill.Lv * 2;

            for (int i = 0; i < 2; i++)
            {
                Timer.Wait(i, () =>
                {
                    if (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
                    {
                        tFight.change_Buff(Damer, 1, how);
                    }
                });
            }
        }
    }
}

public class Skill_FanJi : BaseSkill
{
    public Skill_FanJi()
    {
        Name = "反击";
        Id = 1;
        Type = 5;
        MaxLv = 1;
        Info = "被攻击后，17%概率用普通攻击反击一次";
    }

    public override void setInfo()
    {
        Info = "被攻击后，17%概率用普通攻击反击一次";
    }
}

public class Skill_FanJi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 17)
        {
            // The roles are swapped, so the one struck, BeDamer, makes an attack on Damer.
            tFight.OneAttack(BeDamer, Damer);
        }
    }
}

public class Skill_FanShang : BaseSkill
{
    public Skill_FanShang()
    {
        Name = "反伤";
        Id = 1;
        Type = 5;
        Info = "受到普通攻击时30%概率反击7点伤害";
    }

    public override void setInfo()
    {
        Info = "受到普通攻击时30%概率反击" + Lv * 7 + "点伤害";
    }
}

public class Skill_FanShang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // Damage is Lv * 7 with Type 2; with Damer first, the attacker is the one hit and
            // BeDamer the source.
            BaseDam newDam = new BaseDam();
            newDam.HowDam = tSkill.Lv * 7;
            newDam.Type = 2;

            tFight.CostHP(Damer, BeDamer, newDam);
        }
    }
}

public class Skill_FanZhen : BaseSkill
{
    public Skill_FanZhen()
    {
        Name = "反震";
        Id = 1;
        Type = 5;
        MaxLv = 2;
        Info = "被攻击后8%概率眩晕对方0.12秒";
    }

    public override void setInfo()
    {
        Info = "被攻击后8%概率眩晕对方" + Lv * 0.12 + "秒";
    }
}

public class Skill_FanZhen_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 8)
        {
            // A double is kept so the fraction survives: Lv 2 passes 0.24.
            double how = tSkill.Lv * 0.12;

            tFight.change_XuanYun(Damer, how);
        }
    }
}

public class Skill_JiNu : BaseSkill
{
    public Skill_JiNu()
    {
        Name = "激怒";
        Id = 1;
        Type = 5;
        Info = "被攻击后，10%概率提升1点攻击力，持续2秒";
    }

    public override void setInfo()
    {
        Info = "被攻击后，10%概率提升" + Lv + "点攻击力，持续2秒";
    }
}

public class Skill_JiNu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 10)
        {
            int how = tSkill.Lv;

            // Same pattern as ChaoXing with a 10 in 100 roll and 2d as the duration; Lv 2 raises
            // power by 2.
            tFight.change_Power_InTime(BeDamer, how, 2d);
        }
    }
}

public class Skill_JingJue : BaseSkill
{
    public Skill_JingJue()
    {
        Name = "警觉";
        Id = 1;
        Type = 5;
        Info = "每当受到攻击，在1.5秒内提升1点闪避";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，在1.5秒内提升" + Lv + "点闪避";
    }
}

public class Skill_JingJue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // No roll: every call raises BeDamer's evasion by Lv with 1.5 as the duration.
        int how = tSkill.Lv;

        tFight.change_Evd_InTime(BeDamer, how, 1.5);
    }
}

public class Skill_NianYeShenQu : BaseSkill
{
    public Skill_NianYeShenQu()
    {
        Name = "黏液身躯";
        Id = 1;
        Type = 5;
        MaxLv = 6;
        Info = "每当受到攻击，35%概率使攻击者降低0.001s攻速3秒";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，35%概率使攻击者降低" + Lv * 0.001 + "s攻速3秒";
    }
}

public class Skill_NianYeShenQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 35)
        {
            // Lv 6 passes 0.006 to change_AttCD_InTime on Damer with 3d as the duration.
            double how = tSkill.Lv * 0.001;

            tFight.change_AttCD_InTime(Damer, how, 3d);
        }
    }
}

public class Skill_PiFuTuDu : BaseSkill
{
    public Skill_PiFuTuDu()
    {
        Name = "皮肤涂毒";
        Id = 1;
        Type = 5;
        Info = "受到攻击时，85%概率使攻击者中1层毒";
    }

    public override void setInfo()
    {
        Info = "受到攻击时，85%概率使攻击者中" + Lv + "层毒";
    }
}

public class Skill_PiFuTuDu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 85)
        {
            // The layer count equals Lv, so Lv 3 adds 3 layers of kind 1 to Damer on an 85 in 100
            // roll.
            int how = tSkill.Lv;
            tFight.change_Buff(Damer, 1, how);
        }
    }
}

public class Skill_ShouShangHuiXue : BaseSkill
{
    public Skill_ShouShangHuiXue()
    {
        Name = "受伤回血";
        Id = 1;
        Type = 5;
        Info = "受到普通攻击时30%概率回复7点血量";
    }

    public override void setInfo()
    {
        Info = "受到普通攻击时30%概率回复" + Lv * 7 + "点血量";
    }
}

public class Skill_ShouShangHuiXue_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // A flat Lv * 7 heal for BeDamer, 21 at Lv 3.
            int how = tSkill.Lv * 7;
            tFight.HealHP(BeDamer, how);
        }
    }
}

public class Skill_XiuBuJiang : BaseSkill
{
    public Skill_XiuBuJiang()
    {
        Name = "修补匠";
        Id = 1;
        Type = 5;
        MaxLv = 3;
        Info = "每次被攻击后，70%概率获得1层护甲";
    }

    public override void setInfo()
    {
        Info = "每次被攻击后，70%概率获得" + Lv + "层护甲";
    }
}

public class Skill_XiuBuJiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 70)
        {
            // Lv 3 adds 3 to kind 0 of change_Buff on BeDamer.
            int how = tSkill.Lv;
            tFight.change_Buff(BeDamer, 0, how);
        }
    }
}

public class Skill_YuNiShenQu : BaseSkill
{
    public Skill_YuNiShenQu()
    {
        Name = "淤泥身躯";
        Id = 1;
        Type = 5;
        MaxLv = 6;
        Info = "每当受到攻击，20%概率使攻击者降低0.001s攻速2秒";
    }

    public override void setInfo()
    {
        Info = "每当受到攻击，20%概率使攻击者降低" + Lv * 0.001 + "s攻速2秒";
    }
}

public class Skill_YuNiShenQu_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 20)
        {
            // Same as NianYeShenQu's action but with a 20 in 100 roll and 2d as the duration; Lv 4
            // passes 0.004.
            double how = tSkill.Lv * 0.001;
            tFight.change_AttCD_InTime(Damer, how, 2d);
        }
    }
}

public class Skill_ZhenCi : BaseSkill
{
    public Skill_ZhenCi()
    {
        Name = "针刺";
        Id = 1;
        Type = 5;
        Info = "被攻击时20%概率反击1点伤害";
    }

    public override void setInfo()
    {
        Info = "被攻击时20%概率反击" + Lv + "点伤害";
    }
}

public class Skill_ZhenCi_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 20)
        {
            BaseDam newDam = new BaseDam();
            // Damage equals Lv, Type 2, dealt to Damer with BeDamer as the source.
            newDam.HowDam = tSkill.Lv;
            newDam.Type = 2;

            tFight.CostHP(Damer, BeDamer, newDam);
        }
    }
}

public class Skill_BaoShang : BaseSkill
{
    public Skill_BaoShang()
    {
        Name = "暴伤";
        Id = 29;
        Type = 6;
        Info = "暴击伤害提升20%";
    }

    public override void setInfo()
    {
        // Lv * 20 is an int, so the text shows 40 at Lv 2.
        Info = "暴击伤害提升" + Lv * 20 + "%";
    }
}

public class Skill_BaoShang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Non-crit hits return 0 at once.
        if (tDam.isCrt)
        {
            // The bonus is a fraction of the hit: a 50 damage crit at Lv 2 gives 50 * 2 * 0.2 =
            // 20.
            return (int)(tDam.HowDam * tSkill.Lv * 0.2);
        }

        return 0;
    }
}

public class Skill_ChiLieDaZhao : BaseSkill
{
    public Skill_ChiLieDaZhao()
    {
        Name = "炽烈大招";
        Id = 29;
        Type = 6;
        Info = "你的大招伤害增加300点";
    }

    public override void setInfo()
    {
        Info = "你的大招伤害增加" + Lv * 300 + "点";
    }
}

public class Skill_ChiLieDaZhao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // tDam is not read, so the return is the same for every hit: 600 at Lv 2.
        return tSkill.Lv * 300;
    }
}

public class Skill_DaXingShangHai : BaseSkill
{
    public Skill_DaXingShangHai()
    {
        Name = "大型伤害";
        Id = 29;
        Type = 6;
        Info = "你的大招伤害增加25%";
    }

    public override void setInfo()
    {
        Info = "你的大招伤害增加" + Lv * 25 + "%";
    }
}

public class Skill_DaXingShangHai_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // A 120 damage hit at Lv 3 returns 120 * 3 * 0.25 = 90.
        return (int)(tDam.HowDam * tSkill.Lv * 0.25);
    }
}

public class Skill_GongYuFang : BaseSkill
{
    public Skill_GongYuFang()
    {
        Name = "攻与防";
        Id = 29;
        // Type -1 marks a skill with one method for each side of a hit.
        Type = -1;
        Info = "攻击伤害30%概率增加3点，被攻击时30%概率减少3点伤害";
    }

    public override void setInfo()
    {
        Info = "攻击伤害30%概率增加" + Lv * 3 + "点，被攻击时30%概率减少" + Lv * 3 + "点伤害";
    }
}

public class Skill_GongYuFang_Action
{
    /// <summary>
    /// The value returned when this skill's owner is the attacker; it rolls 30 in 100 on its own.
    /// </summary>
    public int Action_ToDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            return tSkill.Lv * 3;
        }
        return 0;
    }

    /// <summary>
    /// The value returned when the owner is struck; the roll is separate from Action_ToDam's, so
    /// one can succeed while the other fails.
    /// </summary>
    public int Action_BeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            return tSkill.Lv * 3;
        }
        return 0;
    }
}

public class Skill_KenYao : BaseSkill
{
    public Skill_KenYao()
    {
        Name = "啃咬";
        Id = 29;
        Type = 6;
        Info = "攻击伤害35%概率增加2点";
    }

    public override void setInfo()
    {
        Info = "攻击伤害35%概率增加" + Lv * 2 + "点";
    }
}

public class Skill_KenYao_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv 2 returns 4 on a 35 in 100 roll, and 0 otherwise.
        if (Random.Range(0, 100) < 35)
        {
            return tSkill.Lv * 2;
        }
        return 0;
    }
}

public class Skill_LieShiFanKang : BaseSkill
{
    public Skill_LieShiFanKang()
    {
        Name = "劣势反抗";
        Id = 29;
        Type = 6;
        Info = "你的生命值低于40%时，造成的伤害增加20%";
    }

    public override void setInfo()
    {
        Info = "你的生命值低于40%时，造成的伤害增加" + Lv * 20 + "%";
    }
}

public class Skill_LieShiFanKang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The check is strict: with HpMax 1000, Hp 399 qualifies and Hp 400 does not.
        if (Damer.Hp < Damer.HpMax * 0.4)
        {
            double tRate = tSkill.Lv * 0.2;
            // Lv 2 gives a rate of 0.4, so a 25 damage hit returns 10.
            return (int)(tDam.HowDam * tRate);
        }
        return 0;
    }
}

public class Skill_LuMangGongJi : BaseSkill
{
    public Skill_LuMangGongJi()
    {
        Name = "鲁莽攻击";
        Id = 29;
        Type = 6;
        Info = "攻击时70%概率提升9点伤害，否则对方对自己造成4点伤害";
    }

    public override void setInfo()
    {
        Info = "攻击时70%概率提升" + Lv * 9 + "点伤害，否则对方对自己造成" + Lv * 4 + "点伤害";
    }
}

public class Skill_LuMangGongJi_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // On a 70 in 100 roll the bonus is returned and nothing else changes; Lv 2 returns 18.
        if (Random.Range(0, 100) < 70)
        {
            return tSkill.Lv * 9;
        }
        else
        {
            // On a failed roll Damer takes a Type 2 hit of Lv * 4, 8 at Lv 2, from BeDamer, and
            // the method then returns 0.
            BaseDam newDam = new BaseDam();
            newDam.HowDam = tSkill.Lv * 4;
            newDam.Type = 2;

            tFight.CostHP(Damer, BeDamer, newDam);
        }
        return 0;
    }
}

public class Skill_YouShiNianYa : BaseSkill
{
    public Skill_YouShiNianYa()
    {
        Name = "优势碾压";
        Id = 29;
        Type = 6;
        Info = "你每有10%生命值，造成的伤害就增加2%";
    }

    public override void setInfo()
    {
        Info = "你每有10%生命值，造成的伤害就增加" + Lv * 2 + "%";
    }
}

public class Skill_YouShiNianYa_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Hp is cast to double so the ratio does not truncate to 0. At Lv 1 and full HP
        // the bonus is 0.2, which is 2% per 10% of HP. Hp 500 of 1000 at Lv 2 gives 0.2, so a 50
        // damage hit adds 10.
        double tRate = ((double)Damer.Hp / Damer.HpMax / 10d * 2d) * tSkill.Lv;
        return (int)(tDam.HowDam * tRate);
    }
}

public class Skill_ZengShang : BaseSkill
{
    public Skill_ZengShang()
    {
        Name = "增伤";
        Id = 29;
        Type = 6;
        Info = "你造成的所有伤害+2";
    }

    public override void setInfo()
    {
        Info = "你造成的所有伤害+" + Lv * 2;
    }
}

public class Skill_ZengShang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // A flat Lv * 2 whatever the hit: 6 at Lv 3.
        return tSkill.Lv * 2;
    }
}

public class Skill_GeDang : BaseSkill
{
    public Skill_GeDang()
    {
        Name = "格挡";
        Id = 29;
        Type = 7;
        Info = "受到普通攻击时70%概率减少3点伤害";
    }

    public override void setInfo()
    {
        Info = "受到普通攻击时70%概率减少" + Lv * 3 + "点伤害";
    }
}

public class Skill_GeDang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv 2 returns 6 on a 70 in 100 roll and 0 otherwise.
        if (Random.Range(0, 100) < 70)
        {
            return tSkill.Lv * 3;
        }
        return 0;
    }
}

public class Skill_JueDiQiuSheng : BaseSkill
{
    public Skill_JueDiQiuSheng()
    {
        Name = "绝地求生";
        Id = 29;
        Type = -1;
        Info = "生命值低于30%时，减少2点受到的所有伤害，同时每0.3秒获得1层护甲，恢复10点生命";
    }

    public override void setInfo()
    {
        Info = "生命值低于30%时，减少" + Lv * 2 + "点受到的所有伤害，同时每0.3秒获得" + Lv + "层护甲，恢复" + Lv * 10 + "点生命";
    }
}

public class Skill_JueDiQiuSheng_Action
{
    public int Action_BeDamChangeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // The threshold is strict and measured on BeDamer: with HpMax 500, Hp 149 returns Lv * 2
        // and Hp 150 returns 0.
        if (BeDamer.Hp < BeDamer.HpMax * 0.3)
        {
            return tSkill.Lv * 2;
        }

        return 0;
    }

    /// <summary>
    /// Schedules one callback through Timer.Wait with 0.3; while the guard holds, the callback
    /// calls this method again, so one call starts a repeating chain for tMan. The chain stops once
    /// tMan is not live, the fight has ended or EnemyLv has changed.
    /// </summary>
    public void Action_EveryTime(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Captured once per call; each rescheduling call reads EnemyLv again and compares it with
        // its own copy.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(0.3, () =>
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // The HP test is made on every pass; above 30% the pass does nothing but
                // reschedule, so the effect returns if HP falls later.
                if (tMan.Hp < tMan.HpMax * 0.3)
                {
                    int how = tSkill.Lv;

                    // Lv 2 adds 2 to kind 0 of change_Buff and then heals 20.
                    tFight.change_Buff(tMan, 0, how);

                    int howHeal = tSkill.Lv * 10;

                    tFight.HealHP(tMan, howHeal);
                }

                // The next pass is scheduled only inside the guard, which is what ends the chain.
                Action_EveryTime(tFight, tSkill, tMan);
            }
        });
    }
}

public class Skill_QiangLiGeDang : BaseSkill
{
    public Skill_QiangLiGeDang()
    {
        Name = "强力格挡";
        Id = 29;
        MaxLv = 1;
        Type = 7;
        Info = "减少35%受到的攻击伤害";
    }

    public override void setInfo()
    {
        Info = "减少35%受到的攻击伤害";
    }
}

public class Skill_QiangLiGeDang_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Lv is not read: a 10 damage hit returns 3 and a 2 damage hit returns 0 after truncation.
        return (int)(tDam.HowDam * 0.35);
    }
}

public class Skill_ShaHuanYing : BaseSkill
{
    public Skill_ShaHuanYing()
    {
        Name = "沙幻影";
        Id = 29;
        MaxLv = 10;
        Type = 7;
        Info = "5%概率使受到的所有伤害降为1";
    }

    public override void setInfo()
    {
        // The chance grows by 2 per level from a base of 3: Lv 1 shows 5 and Lv 10 shows 23.
        Info = (3 + Lv * 2) + "%概率使受到的所有伤害降为1";
    }
}

public class Skill_ShaHuanYing_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Uses the same formula as the text; since the roll yields 0 to 99, Lv 10 succeeds 23
        // times in 100.
        int probability = 3 + tSkill.Lv * 2;

        if (Random.Range(0, 100) < probability)
        {
            // The return value is an amount to subtract, not the final damage. C_Fight.CostHP keeps
            // at least 1 of a hit that had damage, so on success the hit is brought down to 1.
            return 99999;
        }
        return 0;
    }
}

public class Skill_ShengMingGeDang : BaseSkill
{
    public Skill_ShengMingGeDang()
    {
        Name = "生命格挡";
        Id = 29;
        Type = 7;
        Info = "受到普通攻击时，你当前每有300点生命值，就减少1点伤害";
    }

    public override void setInfo()
    {
        // The per-300-HP amount in the text equals Lv, so Lv 2 reads as 2 per 300 HP.
        Info = "受到普通攻击时，你当前每有300点生命值，就减少" + Lv + "点伤害";
    }
}
