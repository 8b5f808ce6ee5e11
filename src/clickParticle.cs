using UnityEngine;
using UnityEngine.UI;

public class clickParticle : MonoBehaviour
{
	//this class deals with the actual movement of the clickparticles
	// this script is attached to all (non predefined particles,) the clone ones that are learning this script from the prefab

	private Transform scaleFactor;
	private int framesAlive = 0;
	private int moveSpeed = 1;


	// Use this for initialization
	void Start ()
	{
		//random rotation for the particle
		this.gameObject.transform.rotation = Quaternion.Euler(0f, 0f, Random.Range(0, 360));
		// Speed is 8 to 17 units per frame, because the int Random.Range excludes its upper bound.
		moveSpeed = Random.Range (8, 18);
		scaleFactor = GameObject.Find ("MainCanvas").transform;


	}

	// Update is called once per frame
	void Update ()
	{
		// The movement is scaled by the canvas y scale so the particle covers the same screen
		// share at any resolution.
		this.gameObject.transform.Translate (0f, -moveSpeed * scaleFactor.transform.localScale.y, 0f, Space.World);
		// Lifetime is counted in frames, not seconds, so it gets shorter at higher frame rates.
		framesAlive++;

		// The particle is destroyed after 220 frames.
		if (framesAlive >= 220) {
			Destroy (this.gameObject);
		}

	}




}
