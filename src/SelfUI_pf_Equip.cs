/*
 * Holds Unity-serialized references to an equipment image and a name Text; Start is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_pf_Equip : MonoBehaviour
{
    //[customDes{图片}]
    public Image image_tEquip;
    //[customDes{文字-名字}]
    public Text text_tEquipName;

    void Start()
    {

    }
}
