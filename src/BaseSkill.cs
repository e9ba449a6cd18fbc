/*
 * Base for skills, holding identity, display text, level and cap, and the owning BaseMan.
 * Subclasses override setInfo to rebuild Info from Lv.
 */
using System;
using UnityEngine;

public class BaseSkill
{
    //技能名字
    public string Name;
    //技能ID
    public int Id;
    //技能类型
    public int Type;
    //技能信息
    public string Info;
    //技能最大等级
    public int MaxLv = 999;
    //激活者
    public BaseMan Owner;
    //当前等级
    public int Lv = 1;

    public virtual void setInfo(BaseMan tMan)
    {

    }

    public virtual void setInfo()
    {

    }

    /// <summary>
    /// MemberwiseClone keeps the runtime subclass and copies every field, including the same Owner
    /// reference.
    /// </summary>
    public BaseSkill Clone()
    {
        BaseSkill newSkill = MemberwiseClone() as BaseSkill;
        newSkill.Name = Name;
        newSkill.Id = Id;
        newSkill.Type = Type;
        newSkill.Info = Info;
        newSkill.MaxLv = MaxLv;
        newSkill.Lv = Lv;
        return newSkill;
    }
}
