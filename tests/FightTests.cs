/*
 * Exercises C_Fight through the Scene helpers, which reset the shared Host and Timer state and
 * seed the random rolls before building a fight. Some tests step frames with RunUntil so that
 * spawning, timers, stuns and buffs happen in real time. Others call combat methods such as
 * OneAttack, CostHP, HealHP, ChangeEnergy and change_Buff directly on a Started fight and assert
 * exact HP, stat and buff values. The last test runs the built Example.exe under mono and compares
 * what it prints.
 */
using System;
using UnityEngine;
using Xunit;

public class FightTests
{
    [Fact]
    public void StrongHeroWinsAndTheNextFightBegins()
    {
        // Power 100000 lets the hero's first hit kill the enemy, so RunUntil only has to wait for
        // the level-2 enemy to appear.
        C_Fight tFight = Scene.NewFight(Scene.Hero(900, 100000));
        Scene.RunUntil(() => tFight.EnemyMan != null && tFight.EnemyMan.Lv == 2, 3);
        // EnemyLv at 2 with FightIsEnd false shows that a win starts the next fight instead of
        // ending the run.
        Assert.Equal(2, tFight.EnemyLv);
        Assert.False(tFight.FightIsEnd);
        Assert.True(tFight.PlayerFighter.isLive);
        Assert.Equal(1000, tFight.EnemyMan.Hp);
        Assert.Equal(10, tFight.EnemyMan.Power);
    }

    [Fact]
    public void WeakHeroLosesAndTheRunEnds()
    {
        // A hero with 1 HP and 0 Power can never hurt the enemy and dies to its first hit.
        C_Fight tFight = Scene.NewFight(Scene.Hero(1, 0));
        Scene.RunUntil(() => tFight.FightIsEnd, 3);
        // The condition is never true, so frames run for the full 1.2 seconds; the asserts then
        // check that nothing after the loss restarts the fight or raises the level.
        Scene.RunUntil(() => false, 1.2);
        Assert.False(tFight.PlayerFighter.isLive);
        Assert.True(tFight.FightIsEnd);
        Assert.Equal(1, tFight.EnemyLv);
    }

    [Fact]
    public void AttackGivesEnergyAndACritDoublesWhileADodgeMisses()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9));
        BaseMan tHero = tFight.PlayerFighter;
        // Crt 100 makes the hit a crit, so Power 9 doubles to 18 and HP falls from 900 to 882; the
        // attack also gives the attacker 10 energy.
        tHero.Crt = 100;
        tFight.OneAttack(tHero, tFight.EnemyMan);
        Assert.Equal(882, tFight.EnemyMan.Hp);
        Assert.Equal(10, tHero.Energy);
        // Evd 100 makes the enemy dodge, so a second attack leaves HP at 882.
        tFight.EnemyMan.Evd = 100;
        tFight.OneAttack(tHero, tFight.EnemyMan);
        Assert.Equal(882, tFight.EnemyMan.Hp);
    }

    [Fact]
    public void PoisonHurtsEverySecondAndItsLayersStay()
    {
        // Power 0 keeps the hero's attacks off EnemyMan, so any HP it loses comes from poison.
        C_Fight tFight = Scene.NewFight(Scene.Hero(900, 0));
        // One frame lets the fight start and create EnemyMan, which change_Buff needs.
        Host.Frame();
        // Buff index 1 is poison: 50 layers take 50 HP on a tick (900 to 850), and the layer count
        // is still 50 afterwards.
        tFight.change_Buff(tFight.EnemyMan, 1, 50);
        Scene.RunUntil(() => tFight.EnemyMan.Hp < 900, 2);
        Assert.Equal(850, tFight.EnemyMan.Hp);
        Assert.Equal(50, tFight.EnemyMan.Buffs[1]);
    }

    [Fact]
    public void WornEquipmentAddsItsStatsAndSkills()
    {
        // Only tWorn is marked as worn; the second Equip_BuXie is in the list but is expected to
        // add nothing.
        Equip_BuXie tWorn = new Equip_BuXie();
        tWorn.isEquiping = true;
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9), tWorn, new Equip_BuXie());
        BaseMan tFighter = tFight.PlayerFighter;
        // One worn item gives +10 HpMax (and Hp), +1 Power, +1 Evd and one skill.
        Assert.Equal(910, tFighter.HpMax);
        Assert.Equal(910, tFighter.Hp);
        Assert.Equal(10, tFighter.Power);
        Assert.Equal(1, tFighter.Evd);
        Assert.Equal("嘴盾", Assert.Single(tFighter.Skills).Name);
        Assert.True(tFighter.isPlayerMan);
        // The bonuses land on PlayerFighter only; PlayerMan, the hero kept between fights, keeps
        // an empty skill list.
        Assert.Empty(tFight.PlayerMan.Skills);
    }

    [Fact]
    public void AfterDamSkillRunsForTheDealer()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_YuanGuXiXue()));
        tFight.PlayerFighter.Hp = 500;
        // The hero deals 100 (900 to 800), and its after-damage skill heals it by 30, from 500 to
        // 530.
        tFight.CostHP(tFight.EnemyMan, tFight.PlayerFighter, Scene.Dam(100, 0));
        Assert.Equal(800, tFight.EnemyMan.Hp);
        Assert.Equal(530, tFight.PlayerFighter.Hp);
    }

    [Fact]
    public void AfterBeDamSkillRunsForTheOneHit()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_JingJue()));
        // A type-0 hit of 9 on the hero raises its Evd to 1; the type-2 hit below is expected to
        // leave it at 1.
        tFight.CostHP(tFight.PlayerFighter, tFight.EnemyMan, Scene.Dam(9, 0));
        Assert.Equal(1, tFight.PlayerFighter.Evd);
        tFight.CostHP(tFight.PlayerFighter, tFight.EnemyMan, Scene.Dam(9, 2));
        Assert.Equal(1, tFight.PlayerFighter.Evd);
    }

    [Fact]
    public void ReductionIsTakenOffAndLeavesAHitAtLeastOne()
    {
        Skill_YanShiShenQu tSkill = new Skill_YanShiShenQu();
        // At Lv 3 the test expects 3 taken off each type-2 hit: 10 becomes 7 (900 to 893), 2 is
        // held at 1 (893 to 892), and 0 stays 0.
        tSkill.Lv = 3;
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, tSkill));
        tFight.CostHP(tFight.PlayerFighter, tFight.EnemyMan, Scene.Dam(10, 2));
        Assert.Equal(893, tFight.PlayerFighter.Hp);
        tFight.CostHP(tFight.PlayerFighter, tFight.EnemyMan, Scene.Dam(2, 2));
        Assert.Equal(892, tFight.PlayerFighter.Hp);
        tFight.CostHP(tFight.PlayerFighter, tFight.EnemyMan, Scene.Dam(0, 2));
        Assert.Equal(892, tFight.PlayerFighter.Hp);
    }

    [Fact]
    public void AfterKillSkillGrowsThePlayerMan()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_ShengMingChengZhang()));
        // The killing blow ends the fight and raises EnemyLv, and the after-kill skill adds 17 to
        // PlayerMan's HpMax, which persists into later fights.
        tFight.CostHP(tFight.EnemyMan, tFight.PlayerFighter, Scene.Dam(100000, 0));
        Assert.True(tFight.FightIsEnd);
        Assert.Equal(2, tFight.EnemyLv);
        Assert.Equal(917, tFight.PlayerMan.HpMax);
    }

    [Fact]
    public void EnergyStaysAboveZeroAndAtAThousandCastsTheUltimate()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_ShengMingDaZhao()));
        BaseMan tHero = tFight.PlayerFighter;
        // Energy starts at 0, and -5 is held at 0 rather than going negative.
        tFight.ChangeEnergy(tHero, -5);
        Assert.Equal(0, tHero.Energy);
        tHero.Hp = 100;
        // Adding 1005 crosses 1000, so the ultimate fires and the 5 over carries on; it deals 270
        // to the enemy and heals the hero from 100 to 250.
        tFight.ChangeEnergy(tHero, 1005);
        Assert.Equal(5, tHero.Energy);
        Assert.Equal(900 - 270, tFight.EnemyMan.Hp);
        Assert.Equal(250, tHero.Hp);
    }

    [Fact]
    public void ShieldTakesAWholeHitAndArmourOneDamageALayer()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9));
        BaseMan tHero = tFight.PlayerFighter;
        // Buff 2 is a shield and buff 0 is armour.
        tFight.change_Buff(tHero, 2, 1);
        tFight.change_Buff(tHero, 0, 3);
        // The shield takes the whole 50 hit and is used up, and the armour layers are untouched.
        tFight.CostHP(tHero, tFight.EnemyMan, Scene.Dam(50, 0));
        Assert.Equal(900, tHero.Hp);
        Assert.Equal(0, tHero.Buffs[2]);
        Assert.Equal(3, tHero.Buffs[0]);
        // Three armour layers absorb 3 of the 5 damage, so 2 gets through (900 to 898) and the
        // armour is gone.
        tFight.CostHP(tHero, tFight.EnemyMan, Scene.Dam(5, 0));
        Assert.Equal(898, tHero.Hp);
        Assert.Equal(0, tHero.Buffs[0]);
        // Removing 4 layers from 0 stays at 0.
        tFight.change_Buff(tHero, 0, -4);
        Assert.Equal(0, tHero.Buffs[0]);
    }

    [Fact]
    public void HealLosesHurtAndStopsAtHpMax()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9));
        BaseMan tHero = tFight.PlayerFighter;
        tHero.Hp = 800;
        // Hurt 30 is taken off each heal: a heal of 50 gives 20 (800 to 820), and a heal of 20
        // gives nothing.
        tFight.change_Hurt(tHero, 30);
        tFight.HealHP(tHero, 50);
        Assert.Equal(820, tHero.Hp);
        tFight.HealHP(tHero, 20);
        Assert.Equal(820, tHero.Hp);
        tFight.HealHP(tHero, 500);
        Assert.Equal(900, tHero.Hp);
        // Lowering HpMax by 100 pulls Hp down with it, from 900 to 800.
        tFight.change_HPMax(tHero, -100);
        Assert.Equal(800, tHero.Hp);
    }

    [Fact]
    public void StunStopsAttacksForAllItsTime()
    {
        C_Fight tFight = Scene.NewFight(Scene.Hero(900, 0));
        Host.Frame();
        // After both calls the stun is expected to outlast 0.4 seconds, longer than either call
        // alone; hero Power 0 keeps the fight from ending meanwhile.
        tFight.change_XuanYun(tFight.EnemyMan, 0.3);
        tFight.change_XuanYun(tFight.EnemyMan, 0.2);
        Scene.RunUntil(() => false, 0.4);
        Assert.Equal(900, tFight.PlayerFighter.Hp);
        Scene.RunUntil(() => tFight.PlayerFighter.Hp < 900, 1);
        Assert.True(tFight.PlayerFighter.Hp < 900);
        Assert.True(tFight.EnemyMan.XuanYun <= 0);
    }

    [Fact]
    public void InTimeChangeIsTakenBack()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9));
        // The +5 applies at once (9 to 14) and is taken back by a timer after 0.1 seconds.
        tFight.change_Power_InTime(tFight.PlayerFighter, 5, 0.1);
        Assert.Equal(14, tFight.PlayerFighter.Power);
        Scene.RunUntil(() => tFight.PlayerFighter.Power == 9, 1);
        Assert.Equal(9, tFight.PlayerFighter.Power);
    }

    [Fact]
    public void TimerRunsACallbackOnlyAfterItsDelay()
    {
        Host.Clear();
        DateTime tStart = DateTime.Now;
        DateTime tRan = DateTime.MinValue;
        // The callback must not run on the very next frame, only once 0.2 seconds of real time
        // have passed.
        Timer.Wait(0.2, () => tRan = DateTime.Now);
        Host.Frame();
        Assert.Equal(DateTime.MinValue, tRan);
        Scene.RunUntil(() => tRan != DateTime.MinValue, 1);
        Assert.True(tRan - tStart >= TimeSpan.FromSeconds(0.2));
    }

    [Fact]
    public void ClickSelfDestroyRemovesItsObjectOnClick()
    {
        Host.Clear();
        GameObject tObject = new GameObject("Close");
        UnityEngine.UI.Button tButton = tObject.AddComponent<UnityEngine.UI.Button>();
        ClickSelfDestroy tClick = tObject.AddComponent<ClickSelfDestroy>();
        Host.Frame();
        Assert.True(tObject != null);
        tButton.onClick.Invoke();
        // With Unity-style equality, a destroyed object and its components compare equal to null.
        Assert.True(tObject == null);
        Assert.True(tClick == null);
    }

    [Fact]
    public void TheStartBeginsAFightAndReportsTheLevelReached()
    {
        System.Diagnostics.ProcessStartInfo tStart = new System.Diagnostics.ProcessStartInfo("mono", "\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe") + "\" 0");
        tStart.UseShellExecute = false;
        tStart.RedirectStandardOutput = true;
        tStart.RedirectStandardError = true;
        tStart.StandardOutputEncoding = System.Text.Encoding.UTF8;
        using (System.Diagnostics.Process tRun = System.Diagnostics.Process.Start(tStart))
        {
            // Standard output is read to the end before WaitForExit, so the child cannot block on
            // a full output pipe while the test waits on it.
            string tPrinted = tRun.StandardOutput.ReadToEnd();
            tRun.WaitForExit();
            Assert.Equal("", tRun.StandardError.ReadToEnd());
            Assert.Equal("第1场战斗开始：勇者 对 Lv1敌人\n敌人等级：1，英雄存活\n", tPrinted);
        }
    }
}
