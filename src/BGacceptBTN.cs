/*
 * Hides the overlay on release and, only when a random roll falls between 0.5 and 0.53 inclusive,
 * flags an interstitial to be shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class BGacceptBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public GameObject Overlay;

    /// <summary>
    /// Left empty, but Unity only sends pointer-up events to objects that also handle pointer-down.
    /// </summary>
    public void OnPointerDown(PointerEventData ped)
    {
    }
    public void OnPointerUp(PointerEventData ped)
    {
        Overlay.SetActive(false);
        double roll = global.rand.NextDouble();
        if (!(roll >= 0.5 && roll <= 0.53))
            return;
        global.doShowInterstitialWhenReady = true;
        global.framesUntilInterstitial = -1L;
    }
}
