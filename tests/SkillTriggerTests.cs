/*
 * Checks when each kind of skill takes effect in C_Fight: stat skills at fight start, fight-start
 * skills after them, timed skills on a period, and hooks around CostHP, HealHP, ChangeEnergy and
 * OneAttack. Skill levels are set through AtLv before the fight is built.
 */
using System;
using Xunit;

public class SkillTriggerTests
{
    /// <summary>
    /// Returns the same instance so that a level can be set inline in a Hero call.
    /// </summary>
    static BaseSkill AtLv(BaseSkill tSkill, int tLv)
    {
        tSkill.Lv = tLv;
        return tSkill;
    }

    [Fact]
    public void StatSkillGivesEveryLevelAtFightStart()
    {
        // At Lv 3 the fighter's Power goes from 9 to 18, while PlayerMan keeps 9.
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, AtLv(new Skill_GongJiTiSheng(), 3)));
        Assert.Equal(18, tFight.PlayerFighter.Power);
        Assert.Equal(9, tFight.PlayerMan.Power);
    }

    [Fact]
    public void FightStartSkillsRunAfterStatSkillsAndReachTheOpponent()
    {
        // Skill_YiGongQuShou is listed first but reads the boosted Power 12, giving 900 + 12 × 8
        // HpMax; the enemy's Power drops to 7.
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_YiGongQuShou(), new Skill_GongJiTiSheng(), new Skill_LiLiangXueRuo()));
        Assert.Equal(12, tFight.PlayerFighter.Power);
        Assert.Equal(900 + 12 * 8, tFight.PlayerFighter.HpMax);
        Assert.Equal(7, tFight.EnemyMan.Power);
    }

    [Fact]
    public void TimedSkillTicksAfterItsPeriodAndStopsWithTheFight()
    {
        C_Fight tFight = Scene.NewFight(Scene.Hero(900, 0, new Skill_ChiXuXiaDu()));
        UnityEngine.Host.Frame();
        BaseMan tEnemy = tFight.EnemyMan;
        Assert.Equal(0, tEnemy.Buffs[1]);
        Scene.RunUntil(() => tEnemy.Buffs[1] > 0, 1);
        Assert.True(tEnemy.Buffs[1] > 0);
        // The type-2 killing blow stops the timed skill, so the killed enemy that tEnemy still
        // holds gains no more layers.
        tFight.CostHP(tEnemy, tFight.PlayerFighter, Scene.Dam(100000, 2));
        int tLayers = tEnemy.Buffs[1];
        Scene.RunUntil(() => false, 0.5);
        Assert.Equal(tLayers, tEnemy.Buffs[1]);
    }

    [Fact]
    public void DamageBonusesFollowTheirDamageType()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_ZengShang(), new Skill_ChiLieDaZhao()));
        // The type-0 bonus adds 2 to the 10 hit (900 to 888); the ultimate is expected to take 572
        // more.
        tFight.CostHP(tFight.EnemyMan, tFight.PlayerFighter, Scene.Dam(10, 0));
        Assert.Equal(888, tFight.EnemyMan.Hp);
        tFight.ChangeEnergy(tFight.PlayerFighter, 1000);
        Assert.Equal(888 - (270 + 2 + 300), tFight.EnemyMan.Hp);
    }

    [Fact]
    public void SenseStrikeHurtsTheAttacker()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_GanYingZhiJi()));
        tFight.OneAttack(tFight.EnemyMan, tFight.PlayerFighter);
        // When the enemy attacks the hero, the skill costs the attacker 2 HP.
        Assert.Equal(898, tFight.EnemyMan.Hp);
    }

    [Fact]
    public void HealBonusRaisesAHealAndARealHealPoisonsTheOpponent()
    {
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9, new Skill_ZhiLiaoJiaCheng(), new Skill_YaoDu()));
        BaseMan tHero = tFight.PlayerFighter;
        tHero.Hp = 800;
        // The heal of 10 gains 3 (800 to 813) and gives the opponent one poison layer; a heal at
        // full HP restores nothing and adds no poison.
        tFight.HealHP(tHero, 10);
        Assert.Equal(813, tHero.Hp);
        Assert.Equal(1, tFight.EnemyMan.Buffs[1]);
        tHero.Hp = 900;
        tFight.HealHP(tHero, 10);
        Assert.Equal(1, tFight.EnemyMan.Buffs[1]);
    }

    [Fact]
    public void PreemptiveStrikeRollsWithinItsText()
    {
        BaseSkill tSkill = AtLv(new Skill_XianFaZhiRen(), 2);
        C_Fight tFight = Scene.Started(Scene.Hero(900, 9));
        BaseMan tEnemy = tFight.EnemyMan;
        // With HP at int.MaxValue, the enemy survives all 2000 hits, each of which must land
        // between 200 and 400.
        tEnemy.HpMax = tEnemy.Hp = int.MaxValue;
        for (int i = 0; i < 2000; i++)
        {
            int tHp = tEnemy.Hp;
            new Skill_XianFaZhiRen_Action().Action(tFight, tSkill, tFight.PlayerFighter);
            Assert.InRange(tHp - tEnemy.Hp, 200, 400);
        }
    }
}
