/*
 * Tints the attached Image white or gray; Awake caches the Image, so Enable and Disable need Awake
 * to have run first.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(Image))]
public class DisableImage : MonoBehaviour
{
	private Image image;
	static readonly Color enabledColor = Color.white;
    static readonly Color disabledColor = Color.gray;

    public void Enable()
	{
		image.color = enabledColor;
    }
    
	public void Disable()
	{
		image.color = disabledColor;
	}

	void Awake()
	{
		image = GetComponent<Image>();
	}
}
