/*
 * Flips the shared mute flag on release and swaps the button sprite to show the new state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class muteBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Image muteBTNimg;

	public Sprite isMute;

	public Sprite isNotMute;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		global.isSoundMute = !global.isSoundMute;
		// The sprite changes only here, so it matches the flag only if it already did before the
		// first press.
		if (global.isSoundMute)
		{
			this.muteBTNimg.sprite = this.isMute;
			return;
		}
		this.muteBTNimg.sprite = this.isNotMute;
	}
}
