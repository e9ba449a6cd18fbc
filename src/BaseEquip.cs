/*
 * Data record for a piece of equipment, holding display text, a star rating, stat bonuses, up to
 * three skills and an equipped flag. Subclasses such as Equip_BuXie fill the fields in their
 * constructors.
 */
using UnityEngine;

public class BaseEquip
{
    //装备名字
    public string Name;
    //装备ID
    public int Id;
    //装备信息
    public string Info;
    //装备星级
    public int Star = 1;
    //装备携带的技能
    public BaseSkill[] Skills = new BaseSkill[3];
    //最大生命值加成
    public int HpMax;
    //攻击力加成
    public int Power;
    //攻速加成
    public double Attack_CD;
    //暴击率加成
    public int Crt;
    //闪避率加成
    public int Evd;
    //是否已装备
    public bool isEquiping = false;

    /// <summary>
    /// Returns a plain BaseEquip, not the subclass, with values copied and each non-null skill
    /// cloned. It relies on Skills having at most 3 slots, the size of the copy's array.
    /// </summary>
    public BaseEquip Clone()
    {
        BaseEquip newEquip = new BaseEquip();
        newEquip.Name = Name;
        newEquip.Id = Id;
        newEquip.Info = Info;
        newEquip.Star = Star;
        newEquip.HpMax = HpMax;
        newEquip.Power = Power;
        newEquip.Attack_CD = Attack_CD;
        newEquip.Crt = Crt;
        newEquip.Evd = Evd;
        newEquip.isEquiping = isEquiping;
        for (int x = 0; x < Skills.Length; x++)
        {
            if (Skills[x] != null)
            {
                newEquip.Skills[x] = Skills[x].Clone();
            }
        }
        return newEquip;
    }
}
