/*
 * Holds Unity-serialized references to a skill's name and level Text; Start is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillInfo_SelfUI : MonoBehaviour
{
    //[customDes{文字-名字}]
    public Text text_Name;
    //[customDes{文字-等级}]
    public Text text_Lv;

    void Start()
    {

    }
}
