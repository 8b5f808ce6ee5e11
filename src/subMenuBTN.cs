/*
 * Switches sub-menu tabs: the pressed tab's highlight and scroll menu are activated, while three
 * other highlights and three other scroll menus are deactivated.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class subMenuBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject enableHigh;

	public GameObject disableHigh;

	public GameObject disableHigh2;

	public GameObject disableHigh3;

	public GameObject enableScrollMenu;

	public GameObject disableScrollMenu;

	public GameObject disableScrollMenu2;

	public GameObject disableScrollMenu3;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		// Activation comes before deactivation, so an object assigned to both an enable and a
		// disable field ends up inactive.
		this.enableHigh.SetActive(true);
		this.disableHigh.SetActive(false);
		this.disableHigh2.SetActive(false);
		this.disableHigh3.SetActive(false);
		this.enableScrollMenu.SetActive(true);
		this.disableScrollMenu.SetActive(false);
		this.disableScrollMenu2.SetActive(false);
		this.disableScrollMenu3.SetActive(false);
	}
}
