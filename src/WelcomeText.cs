/*
 * Hides itself in the first physics step after any ending is counted.
 */
using UnityEngine;

public class WelcomeText : MonoBehaviour
{
    void FixedUpdate()
    {
        if (GameManager.endings > 0)
        {
            this.gameObject.SetActive(false);
        }
    }
}
