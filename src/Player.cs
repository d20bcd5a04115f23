/*
 * Holds a player's top speed, which the example sets to (5, 8).
 */
using UnityEngine;

public class Player : MonoBehaviour
{
	public Vector2 maxVelocity;
}
