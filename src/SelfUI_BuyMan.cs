/*
 * Holds Unity-serialized references to a purchase entry's image, price icon, price text and
 * buy-or-used button; Start is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_BuyMan : MonoBehaviour
{
    //[customDes{设定图片}]
    public Image image_Man;
    //[customDes{价格图标}]
    public Image image_PriceIcon;
    //[customDes{文字-价格}]
    public Text text_Price;
    //[customDes{按钮-购买或已使用}]
    public Button btn_BuyOrUsed;

    void Start()
    {

    }
}
