/*
 * Sends whatever enters its trigger back to the origin, and hides itself once four endings are
 * counted.
 */
using UnityEngine;

public class RestartButton : MonoBehaviour
{
    void FixedUpdate()
    {
        if (GameManager.endings == 4)
        {
            this.gameObject.SetActive(false);
        }
    }

    private void OnTriggerEnter2D(Collider2D collider)
    {
         collider.gameObject.transform.position = new Vector2(0,0);
    }
}
