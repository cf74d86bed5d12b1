/*
 * Holds a static ending count that the trigger scripts read and increment.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public static int endings;
}
