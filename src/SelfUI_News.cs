/*
 * Holds a Unity-serialized reference to a news Text; Start is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_News : MonoBehaviour
{
    //[customDes{文字-新闻}]
    public Text text_News;

    void Start()
    {

    }
}
