/*
 * Any collider entering this trigger quits the application, with no tag check.
 */
using UnityEngine;

public class ExitButton : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collider)
    {
        Application.Quit();
    }
}
