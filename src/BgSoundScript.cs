/*
 * Keeps this object alive across scene loads once Start runs.
 */
using UnityEngine;

public class BgSoundScript : MonoBehaviour {
	

	void Start () {
		DontDestroyOnLoad (gameObject);
	}
	
	void Update () {
		
	}
}
