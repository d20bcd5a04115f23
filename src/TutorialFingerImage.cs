/*
 * Swaps the attached Image among three inspector-assigned sprites; Awake caches the Image, so the
 * state methods need Awake first.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class TutorialFingerImage : MonoBehaviour {

	[SerializeField]
	private Sprite normalState;

	[SerializeField]
	private Sprite pressState;

	[SerializeField]
	private Sprite releaseState;

	private Image image;
	
	void Awake()
	{
		image = GetComponent<Image>();
	}

	public void Normal()
	{
		changeState(normalState);
	}

	public void Press()
	{
		changeState(pressState);
	}

	public void Release()
	{
		changeState(releaseState);
	}

    private void changeState(Sprite stateSprite)
	{
		image.sprite = stateSprite;
		// Sprites may differ in size, so the rect is refit each swap.
		image.SetNativeSize();
	}
}
