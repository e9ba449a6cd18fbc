using System;
using System.Threading;
using UnityEngine;
using Xunit;

// The Unity stand-in and Timer are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    /// <summary>
    /// A new scene holding a C_Fight for this hero, as Unity would load it; rolls are seeded.
    /// </summary>
    public static C_Fight NewFight(BaseMan tHero, params BaseEquip[] tEquips)
    {
        Host.Clear();
        UnityEngine.Random.InitState(7);
        C_Fight tFight = new GameObject("Fight").AddComponent<C_Fight>();
        tFight.PlayerMan = tHero;
        tFight.PlayerEquips.AddRange(tEquips);
        return tFight;
    }

    /// <summary>
    /// A fight already started, whose timers have not run.
    /// </summary>
    public static C_Fight Started(BaseMan tHero, params BaseEquip[] tEquips)
    {
        C_Fight tFight = NewFight(tHero, tEquips);
        tFight.StartFight();
        return tFight;
    }

    /// <summary>
    /// Runs frames until done or seconds have passed.
    /// </summary>
    public static void RunUntil(Func<bool> done, double seconds)
    {
        DateTime tEnd = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < tEnd)
        {
            Host.Frame();
            Thread.Sleep(2);
        }
    }

    public static BaseMan Hero(int tHpMax, int tPower, params BaseSkill[] tSkills)
    {
        BaseMan tHero = new BaseMan();
        tHero.Name = "英雄";
        tHero.HpMax = tHpMax;
        tHero.Hp = tHpMax;
        tHero.Power = tPower;
        tHero.Skills.AddRange(tSkills);
        return tHero;
    }

    public static BaseDam Dam(int how, int type)
    {
        BaseDam tDam = new BaseDam();
        tDam.HowDam = how;
        tDam.Type = type;
        return tDam;
    }
}
