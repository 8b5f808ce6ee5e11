/*
 * Each press on this UI element earns currency through global, plays a click at a random pitch
 * unless muted, swaps the small image in for the big one and spawns a particle at the pointer;
 * release swaps the images back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class clicker : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Image imgBig;
	public Image imgSmall;
	public GameObject particle;
	AudioSource source;
	public AudioClip click;

	void Awake()
	{
		source = GetComponent<AudioSource>();
	}

	public void OnPointerDown(PointerEventData ped)
	{
		// ascDoubleTaps/10 is the chance of doubling; for example, 3 gives 0.3, and 10 or more
		// always doubles.
		if (global.rand.NextDouble() < ((double)global.ascDoubleTaps/10))
		{
			global.earn(global.clickAmount * 2);
		}
		else
		{
			global.earn(global.clickAmount);
		}

		if (!global.isSoundMute)
		{
			// Pitch falls in [0.5, 1.5).
			source.pitch = ((float)global.rand.NextDouble() + 0.5f);
			source.PlayOneShot(click);
		}

		imgSmall.enabled = true;
		imgBig.enabled = false;
		Transform canv = GameObject.Find("MainCanvas").transform;
		Transform holder = GameObject.Find("ParticleHolder").transform;
		GameObject tGO = Instantiate(particle, holder) as GameObject;

		// Gives a uniform scale factor between 0.85 and 1.1.
		float tempSizePer = Random.Range(-0.15f,0.1f);
		tGO.transform.localScale = new Vector3(1 + tempSizePer, 1 + tempSizePer, 1 + tempSizePer);
		// Turns the pointer's screen position into canvas units by subtracting the canvas offset
		// and dividing by its scale.
		tGO.transform.localPosition = new Vector3((ped.position.x - canv.transform.localPosition.x)/canv.transform.localScale.x, (ped.position.y - canv.transform.localPosition.y)/canv.transform.localScale.y, 0);
	}

	public void OnPointerUp(PointerEventData ped) {
		imgSmall.enabled = false;
		imgBig.enabled = true;
	}
}
