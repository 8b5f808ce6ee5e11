/*
 * Releasing the pointer hides the overlay and sets shared state on global, the video ad type and
 * show-when-ready flag, and resets reload tracking.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class freeInstaSpawnVidEventBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public GameObject Overlay;

    /// <summary>
    /// Left empty but required: Unity sends OnPointerUp only to an object that handled the matching
    /// pointer down.
    /// </summary>
    public void OnPointerDown(PointerEventData ped)
    {

    }

    public void OnPointerUp(PointerEventData ped)
    {
        Overlay.SetActive(false);
        global.videoAdType = 1;
        global.doShowFreeInstaVideoWhenReady = true;
        // Restarts reload tracking from zero tries and a full frame countdown.
        global.videoAdReloadTries = 0;
        global.framesUntilVideoAdReload = global.framesForVideoAdReload;
    }
}
