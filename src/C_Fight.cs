/*
 * Runs a chain of one-on-one fights between a copy of the player's hero and a generated enemy
 * whose HP and power grow with EnemyLv. StartFight builds both fighters and runs their skills in
 * phases: stat skills once per level, then fight-start skills, then timed-loop skills. It then
 * arms Timer-driven attack and poison loops. Skill triggers are routed through the Spell_*
 * dispatchers, which call back into CostHP, HealHP and the change_* methods here. Each timer
 * captures EnemyLv when armed and does nothing once EnemyLv has moved on, so timers from a
 * finished fight die out. A win raises EnemyLv and schedules the next StartFight a second later; a
 * loss schedules nothing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战斗
/// The hero fights one enemy at a time; every skill action calls back into this class.
/// </summary>
public class C_Fight : MonoBehaviour
{
    //玩家英雄（战斗之间保留成长）
    public BaseMan PlayerMan = new BaseMan();
    //玩家装备
    public List<BaseEquip> PlayerEquips = new List<BaseEquip>();
    //新闻界面
    public SelfUI_News News;
    //敌人等级
    public int EnemyLv = 1;
    //战斗是否结束
    public bool FightIsEnd;
    //本场战斗的玩家
    public BaseMan PlayerFighter;
    //本场战斗的敌人
    public BaseMan EnemyMan;

    void Start()
    {
        StartFight();
    }

    public void StartFight()
    {
        // Cleared because FightEnd left it true, and OneAttack, CostHP and HealHP do nothing while
        // it is set.
        FightIsEnd = false;

        PlayerFighter = PlayerMan.Clone();
        foreach (BaseEquip tEquip in PlayerEquips)
        {
            // Every field is added, so a negative Attack_CD on an item shortens the wait between
            // attacks: 1.0 plus -0.2 gives 0.8 seconds.
            if (tEquip.isEquiping)
            {
                PlayerFighter.HpMax += tEquip.HpMax;
                PlayerFighter.Power += tEquip.Power;
                PlayerFighter.Attack_CD += tEquip.Attack_CD;
                PlayerFighter.Crt += tEquip.Crt;
                PlayerFighter.Evd += tEquip.Evd;
                foreach (BaseSkill tSkill in tEquip.Skills)
                {
                    if (tSkill != null)
                    {
                        // The item's skill is added as its Clone(), not as the item's own object.
                        PlayerFighter.Skills.Add(tSkill.Clone());
                    }
                }
            }
        }
        PlayerFighter.isPlayerMan = true;
        // Filled only after every item's HpMax has been added, so the hero starts each fight at
        // full health.
        PlayerFighter.Hp = PlayerFighter.HpMax;

        EnemyMan = new BaseMan();
        EnemyMan.Name = "Lv" + EnemyLv + "敌人";
        EnemyMan.Lv = EnemyLv;
        // Enemies grow linearly from a default BaseMan. At Lv 3 they get +200 HpMax and +2 Power;
        // Lv 1 adds nothing.
        EnemyMan.HpMax += (EnemyLv - 1) * 100;
        EnemyMan.Hp = EnemyMan.HpMax;
        EnemyMan.Power += EnemyLv - 1;

        show_News("第" + EnemyLv + "场战斗开始：" + PlayerFighter.Name + " 对 " + EnemyMan.Name);

        // Player first, so in every phase the player's skills act before the enemy's.
        BaseMan[] tFighters = { PlayerFighter, EnemyMan };
        foreach (BaseMan tMan in tFighters)
        {
            foreach (BaseSkill tSkill in tMan.Skills)
            {
                // A stat skill is applied once per level: Lv 3 runs its action three times, and Lv
                // 0 not at all.
                for (int i = 0; i < tSkill.Lv; i++)
                {
                    new Spell_Attribute().Action(this, tSkill, tMan);
                }
            }
        }
        foreach (BaseMan tMan in tFighters)
        {
            foreach (BaseSkill tSkill in tMan.Skills)
            {
                new Spell_FightStart().Action(this, tSkill, tMan);
            }
        }
        // A fight-start skill can already have won the fight; no loop may start under the next EnemyLv.
        if (FightIsEnd)
        {
            // FightEnd has already run here, and on a win it has raised EnemyLv and scheduled the
            // next StartFight.
            return;
        }
        foreach (BaseMan tMan in tFighters)
        {
            foreach (BaseSkill tSkill in tMan.Skills)
            {
                new Spell_EveryTime().Action(this, tSkill, tMan);
            }
        }

        // Each loop waits before acting: the first attack comes Attack_CD seconds in, and the
        // first poison tick after 1 second.
        AttackLoop(PlayerFighter);
        AttackLoop(EnemyMan);
        PoisonLoop(PlayerFighter);
        PoisonLoop(EnemyMan);
    }

    /// <summary>
    /// Every Attack_CD seconds, unless stunned, one attack on the opponent.
    /// </summary>
    void AttackLoop(BaseMan tMan)
    {
        // Marks which fight armed this loop. A timer armed in fight 2 that fires after a win has
        // raised EnemyLv to 3 fails the check and is not re-armed.
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(tMan.Attack_CD, () =>
        {
            if (tMan.isLive && !FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                // While stunned the attack is skipped and no energy is gained, but the loop keeps
                // ticking.
                if (tMan.XuanYun <= 0)
                {
                    OneAttack(tMan, GetThe_DuiShou(tMan));
                }
                // Re-arming reads Attack_CD afresh, so a change takes effect from the next
                // interval.
                AttackLoop(tMan);
            }
        });
    }

    /// <summary>
    /// Every second, poison damage equal to the layers (Buffs[1]); the layers stay.
    /// </summary>
    void PoisonLoop(BaseMan tMan)
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(1d, () =>
        {
            if (tMan.isLive && !FightIsEnd && EnemyLv == tFightIsTheFight)
            {
                // Type 3 damage passes over the attack-only and ultimate-only bonus skills. The
                // opponent, passed as the source, still adds its any-type bonuses.
                if (tMan.Buffs[1] > 0)
                {
                    BaseDam tDam = new BaseDam();
                    tDam.HowDam = tMan.Buffs[1];
                    tDam.Type = 3;
                    CostHP(tMan, GetThe_DuiShou(tMan), tDam);
                }
                PoisonLoop(tMan);
            }
        });
    }

    public void OneAttack(BaseMan Damer, BaseMan BeDamer)
    {
        if (FightIsEnd || !Damer.isLive || !BeDamer.isLive)
        {
            return;
        }
        // Energy comes before the hit. At 990 energy this call reaches 1000 and the ultimate fires
        // first; if it kills, CostHP below returns at its FightIsEnd check.
        ChangeEnergy(Damer, 10);

        BaseDam tDam = new BaseDam();
        tDam.HowDam = Damer.Power;
        tDam.Type = 0;
        // Range(0, 100) gives 0 to 99, so Crt 25 crits one time in four, Crt 100 or more always
        // crits, and Crt 0 or less never does.
        if (Random.Range(0, 100) < Damer.Crt)
        {
            tDam.isCrt = true;
            tDam.HowDam *= 2;
        }
        foreach (BaseSkill tSkill in BeDamer.Skills)
        {
            // Being-attacked skills see every attack, dodged ones included, and get the same tDam
            // object that CostHP later receives.
            new Spell_BeAttack().Action(this, tSkill, BeDamer, Damer, tDam);
        }

        // The same roll as the crit: Evd 30 dodges 30 in 100 attacks. A dodged attack has still
        // given the attacker its 10 energy.
        if (Random.Range(0, 100) < BeDamer.Evd)
        {
            return;
        }
        CostHP(BeDamer, Damer, tDam);
    }

    /// <summary>
    /// BeDamer loses HP, Damer is the source.
    /// </summary>
    public void CostHP(BaseMan BeDamer, BaseMan Damer, BaseDam tDam)
    {
        if (FightIsEnd || !BeDamer.isLive)
        {
            return;
        }

        // The source's bonuses come first, then the target's reductions.
        BaseDam tTheDam = tDam.Clone();
        foreach (BaseSkill tSkill in Damer.Skills)
        {
            // Each bonus is computed from the unchanged tDam, not from the running total, so
            // bonuses do not feed each other; the reductions then see the boosted tTheDam.
            tTheDam.HowDam += new Spell_DamChangeDam().Action(this, tSkill, Damer, BeDamer, tDam);
        }
        int tDamRed = 0;
        foreach (BaseSkill tSkill in BeDamer.Skills)
        {
            tDamRed += new Spell_BeDamChangeDam().Action(this, tSkill, Damer, BeDamer, tTheDam);
        }
        // A bonus or a reduction can hit back and end the fight first.
        if (FightIsEnd)
        {
            return;
        }
        int tHow = tTheDam.HowDam - tDamRed;
        // A hit that had damage keeps at least 1, so 99999 brings it down to 1.
        if (tTheDam.HowDam > 0 && tHow < 1)
        {
            tHow = 1;
        }
        // A hit that started at 0 or less deals nothing rather than negative damage.
        if (tHow < 0)
        {
            tHow = 0;
        }

        // A holy shield layer takes the whole hit; armour layers take 1 damage each.
        if (tHow > 0 && BeDamer.Buffs[2] > 0)
        {
            // A shield layer is spent only on a hit that would do damage.
            BeDamer.Buffs[2] -= 1;
            tHow = 0;
        }
        // Example: 3 armour against 5 damage leaves 0 armour and 2 to Hp; 7 armour against 5
        // leaves 2 armour and 0 to Hp.
        int tArmor = System.Math.Min(BeDamer.Buffs[0], tHow);
        BeDamer.Buffs[0] -= tArmor;
        tHow -= tArmor;

        BeDamer.Hp -= tHow;
        if (BeDamer.Hp <= 0)
        {
            BeDamer.Hp = 0;
            BeDamer.isLive = false;
            FightEnd(BeDamer);
            // Returning here skips the after-damage skills, so a killing blow triggers none of
            // them.
            return;
        }

        // The clone now holds the damage dealt.
        tTheDam.HowDam = tHow;
        // These run even when 0 damage got through, as when a shield or armour took it all; the
        // source's skills run before the target's.
        foreach (BaseSkill tSkill in Damer.Skills)
        {
            new Spell_AfterDam().Action(this, tSkill, Damer, BeDamer, tTheDam);
        }
        foreach (BaseSkill tSkill in BeDamer.Skills)
        {
            new Spell_AfterBeDam().Action(this, tSkill, Damer, BeDamer, tTheDam);
        }
    }

    void FightEnd(BaseMan tDeadMan)
    {
        FightIsEnd = true;
        if (tDeadMan == EnemyMan)
        {
            show_News("击败了" + EnemyMan.Name);
            foreach (BaseSkill tSkill in PlayerFighter.Skills)
            {
                // Loops over the fighter's skills, item skills included, but hands each skill
                // PlayerMan, so after-kill effects land on the hero that carries into later
                // fights.
                new Spell_AfterKill().Action(this, tSkill, PlayerMan);
            }
            // Raising EnemyLv also retires every timer armed in this fight.
            EnemyLv += 1;
            Timer.Wait(1d, StartFight);
        }
        else
        {
            // On a loss, no further fight is scheduled.
            show_News(PlayerFighter.Name + "被" + EnemyMan.Name + "击败");
        }
    }

    public void HealHP(BaseMan tMan, int how)
    {
        if (FightIsEnd || !tMan.isLive)
        {
            return;
        }
        int tHow = how;
        foreach (BaseSkill tSkill in tMan.Skills)
        {
            // Each bonus is computed from the base how, and then Hurt is taken off. Example: a
            // heal of 20 with a +5 bonus and Hurt 8 restores up to 17.
            tHow += new Spell_HealChangeHeal().Action(this, tSkill, tMan, how);
        }
        tHow -= tMan.Hurt;
        if (tHow > 0)
        {
            int tOldHp = tMan.Hp;
            tMan.Hp += tHow;
            if (tMan.Hp > tMan.HpMax)
            {
                tMan.Hp = tMan.HpMax;
            }
            // Only Hp actually restored counts: at 95 of 100 a heal of 17 restores 5, and at full
            // Hp nothing is restored, so no after-heal skill runs.
            int tHealed = tMan.Hp - tOldHp;
            if (tHealed > 0)
            {
                foreach (BaseSkill tSkill in tMan.Skills)
                {
                    new Spell_AfterHeal().Action(this, tSkill, tMan, tHealed);
                }
            }
        }
    }

    /// <summary>
    /// Buff id 0 armour, 1 poison, 2 holy shield; never below 0.
    /// </summary>
    public void change_Buff(BaseMan tMan, int id, int how)
    {
        // Example: 2 armour changed by -5 leaves 0, not -3.
        tMan.Buffs[id] += how;
        if (tMan.Buffs[id] < 0)
        {
            tMan.Buffs[id] = 0;
        }
    }

    public void change_Power(BaseMan tMan, int how)
    {
        tMan.Power += how;
    }

    /// <summary>
    /// Hp moves with HpMax and stays within it.
    /// </summary>
    public void change_HPMax(BaseMan tMan, int how)
    {
        // Example: 80 of 100 with +20 becomes 100 of 120; 100 of 100 with -30 becomes 70 of 70.
        tMan.HpMax += how;
        tMan.Hp += how;
        if (tMan.Hp > tMan.HpMax)
        {
            tMan.Hp = tMan.HpMax;
        }
    }

    public void change_Crt(BaseMan tMan, int how)
    {
        tMan.Crt += how;
    }

    public void change_Evd(BaseMan tMan, int how)
    {
        tMan.Evd += how;
    }

    public void change_AttCD(BaseMan tMan, double how)
    {
        tMan.Attack_CD += how;
    }

    public void change_Hurt(BaseMan tMan, int how)
    {
        tMan.Hurt += how;
    }

    /// <summary>
    /// The _InTime forms add now and take the same amount back after time seconds, within the same fight.
    /// </summary>
    void InTime(double time, TimerHandle tTakeBack)
    {
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(time, () =>
        {
            // Once the next fight has begun, the take-back is dropped, because StartFight has
            // replaced both fighters.
            if (EnemyLv == tFightIsTheFight)
            {
                tTakeBack();
            }
        });
    }

    public void change_Buff_InTime(BaseMan tMan, int id, int how, double time)
    {
        change_Buff(tMan, id, how);
        InTime(time, () => change_Buff(tMan, id, -how));
    }

    public void change_Power_InTime(BaseMan tMan, int how, double time)
    {
        change_Power(tMan, how);
        // Example: change_Power_InTime(man, 5, 3) adds 5 now and takes 5 back three seconds later.
        InTime(time, () => change_Power(tMan, -how));
    }

    public void change_Evd_InTime(BaseMan tMan, int how, double time)
    {
        change_Evd(tMan, how);
        InTime(time, () => change_Evd(tMan, -how));
    }

    public void change_AttCD_InTime(BaseMan tMan, double how, double time)
    {
        change_AttCD(tMan, how);
        InTime(time, () => change_AttCD(tMan, -how));
    }

    /// <summary>
    /// Stunned for time seconds longer; the stun counts down until it is used up.
    /// </summary>
    public void change_XuanYun(BaseMan tMan, double time)
    {
        // A countdown is armed only when the fighter wasn't stunned. A stun of 2 at t=0 plus 3
        // more at t=1 gives 5; at t=2 the countdown takes off 2, sees 3 left and waits 3 more, so
        // the stun ends at t=5.
        bool tWasAwake = tMan.XuanYun <= 0;
        tMan.XuanYun += time;
        if (tWasAwake)
        {
            XuanYun_Down(tMan, tMan.XuanYun);
        }
    }

    void XuanYun_Down(BaseMan tMan, double time)
    {
        InTime(time, () =>
        {
            tMan.XuanYun -= time;
            if (tMan.XuanYun > 0)
            {
                XuanYun_Down(tMan, tMan.XuanYun);
            }
        });
    }

    /// <summary>
    /// Never below 0; at 1000 the energy is spent on the ultimate (大招).
    /// </summary>
    public void ChangeEnergy(BaseMan tMan, int how)
    {
        tMan.Energy += how;
        if (tMan.Energy < 0)
        {
            tMan.Energy = 0;
        }
        // One ultimate per call: 990 + 30 leaves 20 after the ultimate.
        if (tMan.Energy >= 1000)
        {
            tMan.Energy -= 1000;
            SpellBig(tMan);
        }
    }

    void SpellBig(BaseMan tMan)
    {
        BaseMan tDuiShou = GetThe_DuiShou(tMan);
        BaseDam tDam = new BaseDam();
        // Example: Power 4 makes a 120-point ultimate.
        tDam.HowDam = tMan.Power * 30;
        tDam.Type = 1;
        CostHP(tDuiShou, tMan, tDam);
        // CostHP changes only its own clone, so this reports Power × 30 before bonuses,
        // reductions, shield or armour.
        show_News(tMan.Name + "施放大招，造成" + tDam.HowDam + "点伤害");
        foreach (BaseSkill tSkill in tMan.Skills)
        {
            new Spell_AfterSpellBig().Action(this, tSkill, tMan, tDuiShou, tDam);
        }
    }

    public BaseMan GetThe_DuiShou(BaseMan tMan)
    {
        // Anyone other than PlayerFighter gets PlayerFighter as opponent.
        return tMan == PlayerFighter ? EnemyMan : PlayerFighter;
    }

    public void show_News(string news)
    {
        Debug.Log(news);
        if (News != null)
        {
            // Each message replaces the previous one on screen; the log keeps them all.
            News.text_News.text = news;
        }
    }
}
