/*
 * Data record for a fighter's stats, buff counters, skill list and side flag. It starts at 900 HP,
 * 9 Power and an Attack_CD of 0.1.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseMan
{
    //英雄名字
    public string Name;
    //英雄ID
    public int Id;
    //英雄信息
    public string Info;
    //英雄等级
    public int Lv = 1;
    //最大生命值
    public int HpMax = 900;
    //生命值
    public int Hp = 900;
    //攻击力
    public int Power = 9;
    //攻击力CD
    public double Attack_CD = 0.1d;
    //暴击率
    public int Crt;
    //闪避率
    public int Evd;
    //能量
    public int Energy;
    //治疗减少
    public int Hurt;
    //眩晕状态
    public double XuanYun;
    //状态
    public int[] Buffs = new int[3];
    //是否存活
    public bool isLive = true;
    //技能列表
    public List<BaseSkill> Skills = new List<BaseSkill>();
    //所在位置
    public int Where;
    //是否是玩家
    public bool isPlayerMan;

    /// <summary>
    /// Buffs is copied slot by slot into the new 3-slot array. Null skills are dropped, so later
    /// skills shift to lower indices. Each skill clone keeps Owner pointing at the source man, not
    /// newMan.
    /// </summary>
    public BaseMan Clone()
    {
        BaseMan newMan = new BaseMan();
        newMan.Name = Name;
        newMan.Id = Id;
        newMan.Info = Info;
        newMan.Lv = Lv;
        newMan.HpMax = HpMax;
        newMan.Hp = Hp;
        newMan.Power = Power;
        newMan.Attack_CD = Attack_CD;
        newMan.Crt = Crt;
        newMan.Evd = Evd;
        newMan.Energy = Energy;
        newMan.Hurt = Hurt;
        newMan.XuanYun = XuanYun;
        newMan.Where = Where;
        newMan.isLive = isLive;
        newMan.isPlayerMan = isPlayerMan;
        for (int x = 0; x < Buffs.Length; x++)
        {
            newMan.Buffs[x] = Buffs[x];
        }
        for (int y = 0; y < Skills.Count; y++)
        {
            if (Skills[y] != null)
            {
                newMan.Skills.Add(Skills[y].Clone());
            }
        }

        return newMan;
    }
}
