/*
 * Opens a fixed Twitter profile page through Application.OpenURL when the button is released.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class twitterBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		Application.OpenURL("http://twitter.com/0quanorio0");
	}
}
