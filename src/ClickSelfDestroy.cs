/*
 * On Start, hooks the Button on the same GameObject so that a click destroys that GameObject.
 */
using UnityEngine;
public class ClickSelfDestroy : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
        {
            Destroy(gameObject);
        });
    }
}
