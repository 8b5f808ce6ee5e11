/*
 * Opens Twitter's follow intent for a fixed account on release, rather than the plain profile page
 * that twitterBTN opens.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class twitterFollowBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		Application.OpenURL("https://twitter.com/intent/follow?screen_name=0quanorio0");
	}
}
