/*
 * Drives the title screen. Start plays the menu sound, fixes the camera aspect and starts looping
 * iTween pulses and movements, then stops the character's Animator when its walk ends. The public
 * methods load other scenes or open store pages.
 */
using UnityEngine;
using System.Collections;

public class playbutton : MonoBehaviour {

	public GameObject bird;
	public GameObject character;
	public GameObject cutter1;
	 IEnumerator Start() {
		GameObject.Find ("sound").GetComponent<AudioSource> ().Play ();
		// 1.5 is width over height, a 3:2 view.
		Camera.main.aspect=1.5f;
		iTween.ScaleTo (GameObject.Find ("play"), iTween.Hash ("x", 1.2f, "y", 1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("title"), iTween.Hash ("x", 1.2f, "y", 1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("chrcter"), iTween.Hash ("x", 1.2f, "y", 1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (bird, iTween.Hash ("x", -7.65f, "y",2.37,"time", 6f, "easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (character, iTween.Hash ("x", -1.62f, "y",-0.9f,"time",5f,"easetype",iTween.EaseType.linear));
		iTween.ShakeRotation (cutter1, iTween.Hash("amount",new Vector3(-1.056f,-0.692f,5f),"time",20f,"islocal",true,"easetype",iTween.EaseType.spring));
		// Matches the 5 s MoveTo on the character, so its Animator stops as the move ends.
		yield return new WaitForSeconds (5);
		character.GetComponent<Animator> ().enabled = false;
	}

	// Update is called once per frame
	void Update () {

	}
	public void playgame(){
		GameObject.Find ("button").GetComponent<AudioSource> ().Play ();

		// Loads the scene at build index 1, then calls DorbeVan.ShowInterstitial.
		Application.LoadLevel (1);
		DorbeVan.ShowInterstitial ();
	}
	public void gotocut(){
		// Loads the scene at build index 2.
		Application.LoadLevel (2);
	}

	public void rateus(){
		
		// Opens an external store page.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorreno.treehouse");
	}
	public void more(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=LorreNo");
	}
}
