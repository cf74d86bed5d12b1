/*
 * When the player enters this trigger, it shows the door and a message, adds one to the shared
 * ending count, and shows the special text for that count.
 */
using UnityEngine;
using UnityEngine.UI;

public class CloseDoor : MonoBehaviour
{
	public GameObject door;
	public GameObject text;

	public GameObject specialtext1;
	public GameObject specialtext2;
	public GameObject specialtext3;
	public GameObject specialtext4;

	private void OnTriggerEnter2D(Collider2D collision)
	{
		if(collision.gameObject.tag == "Player")
		{
			door.SetActive(true);
			text.SetActive(true);
			GameManager.endings++; 

			if (GameManager.endings == 1)
			{
				specialtext1.SetActive(true);
			}
			if (GameManager.endings == 2)
			{
				specialtext2.SetActive(true);
			}
			if (GameManager.endings == 3)
			{
				specialtext3.SetActive(true);
			}
			if (GameManager.endings == 4)
			{
				specialtext4.SetActive(true);
			}
			// Deactivating itself stops a second entry from counting again.
			this.gameObject.SetActive(false);
		}
	}
}
