// The start: does what Unity would do for the fight scene, and no more. It sets up what the scene
// holds, then runs the stand-in's frames until the hero has lost or has won the fights asked for.
using System;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

class Program
{
    static void Main(string[] args)
    {
        int tWins = args.Length > 0 ? int.Parse(args[0]) : 3;
        Console.OutputEncoding = new UTF8Encoding(false);

        C_Fight tFight = new GameObject("Fight").AddComponent<C_Fight>();
        BaseMan tHero = new BaseMan();
        tHero.Name = "勇者";
        tHero.Skills.Add(new Skill_GongJiTiSheng());
        tHero.Skills.Add(new Skill_ShengMingTiSheng());
        tHero.Skills.Add(new Skill_XiXue());
        tHero.Skills.Add(new Skill_HuiXue());
        tHero.Skills.Add(new Skill_ShengMingDaZhao());
        tHero.Skills.Add(new Skill_ShengMingChengZhang());
        tFight.PlayerMan = tHero;
        Equip_BuXie tBuXie = new Equip_BuXie();
        tBuXie.isEquiping = true;
        tFight.PlayerEquips.Add(tBuXie);

        GameObject tNewsObject = new GameObject("News");
        SelfUI_News tNews = tNewsObject.AddComponent<SelfUI_News>();
        tNews.text_News = tNewsObject.AddComponent<Text>();
        tFight.News = tNews;

        // About 60 frames a second; the first frame's Start begins the first fight.
        do
        {
            Host.Frame();
            Thread.Sleep(16);
        }
        while (tFight.PlayerFighter.isLive && tFight.EnemyLv <= tWins);

        Console.WriteLine("敌人等级：" + tFight.EnemyLv + "，英雄" + (tFight.PlayerFighter.isLive ? "存活" : "阵亡"));
    }
}
