/*
 * Preset equipment with Id 0 and one star, giving small stat bonuses and a Skill_ZuiDun in skill
 * slot 0.
 */
using UnityEngine;

//布鞋
public class Equip_BuXie : BaseEquip
{
	public Equip_BuXie()
	{
        Name = "布鞋";
        Id = 0;
        Info = "普通的布鞋";
        Star = 1;
        HpMax = 10;
        Power = 1;
        Crt = 0;
        Evd = 1;
        Skills[0] = new Skill_ZuiDun();
    }
}
