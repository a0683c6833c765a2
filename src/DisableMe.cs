/*
 * Deactivates the whole game object it sits on when UnaliveMe is called.
 */
using UnityEngine;

public class DisableMe : MonoBehaviour
{
    public void UnaliveMe()
    {
        gameObject.SetActive(false);
    }
}
