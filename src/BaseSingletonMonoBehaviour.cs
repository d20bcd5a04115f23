/*
 * Keeps the most recently awakened component of type T in a static Instance; a later Awake
 * replaces it.
 */
using UnityEngine;

public class BaseSingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
	public static T Instance { get; private set; }

	protected void Awake()
	{
		Instance = this as T;
	}
}
