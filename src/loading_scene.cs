/*
 * Runs a log-loading sequence in which the character carries logs one at a time to a spot on the
 * right. Each log's tween into place ends in enable_character, which walks the character back left
 * and then calls start_position to hook the next log. Progress is tracked two ways: the private
 * counter i records which load_log method ran last, while the GameManager flags forlog2 to forlog5
 * decide which log start_position picks up next, so the flags must advance in step with the
 * load_log calls. When the fifth log lands, the effect plays and the button unlocks. truckmove
 * raises the shared move_truck flag, after which Update drives the truck scene each frame.
 */
using UnityEngine;
using System.Collections;

public class loading_scene : MonoBehaviour {

	public GameObject character_frwrd;
	public GameObject bg1;
	public GameObject log1,log2,log3,log4,log5;
	public GameObject rope;
	public GameObject knot;
	public GameObject arm;
	public GameObject truck;
	public GameObject tyre;
	public GameObject smalltyre;
	public GameObject smalltyre1;
	public GameObject buton;
	public GameObject hand1;

	/// <summary>
	/// Number of the last load_log method called (1 to 5, or 0 before any); enable_character treats
	/// 5 as the end of the run.
	/// </summary>
	private int i=0;

	/// <summary>
	/// Resets the shared flags so a fresh run starts with log2 as the next log start_position will
	/// attach, and begins the first walk toward x -1.4.
	/// </summary>
	void Start () {
		Camera.main.aspect = 1.5f;
		GameObject.Find ("bgsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound1").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Stop ();
		// Cleared here so Update does not move the truck until truckmove sets it again.
		GameManager.Instance.move_truck = false;

		GameManager.Instance.forlog2 = true;
		GameManager.Instance.forlog3 = false;
		GameManager.Instance.forlog4 = false;
		GameManager.Instance.forlog4 = false;

		// The button stays locked until enable_character sees the fifth log placed.
		buton.GetComponent<UnityEngine.UI.Button> ().interactable=false;

		hand1.SetActive (true);
		iTween.ScaleTo (hand1, iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

		iTween.MoveTo (hand1, iTween.Hash ("x", -3.01f, "y", -1.1f, "time",1f, "islocal", true, "easetype", iTween.EaseType.linear));

		// Five-second walk to the same spot that start_position later uses as the delivery point
		// for each log.
		iTween.MoveTo (character_frwrd, iTween.Hash ("x", -1.4f, "y", -2.08f, "time",5f, "islocal", true, "easetype", iTween.EaseType.linear));
	}

	public void addsound(){
		GameObject.Find ("sound3").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Hides the character, rope, arm and knot while log1 slides into place over three seconds,
	/// after which iTween calls enable_character on this object. load_log2 to load_log5 repeat
	/// these steps with their own log, target and counter value.
	/// </summary>
	public void load_log1(){

		character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;
		rope.GetComponent<SpriteRenderer> ().enabled = false;
		arm.GetComponent<SpriteRenderer> ().enabled = false;
		knot.GetComponent<SpriteRenderer> ().enabled = false;

		iTween.MoveTo (log1, iTween.Hash ("x", -3f, "y", -2.32f, "time",3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "enable_character", "OnCompleteTarget",gameObject));
		// Reparented at once, so the log leaves its current parent while its tween runs. For logs
		// 2 to 5 that parent is the character. Update later moves every log under the truck.
		log1.transform.parent = GameObject.Find ("loading_scene").transform;

		i = 1;
		hand1.SetActive (false);
	}

	public void load_log2(){

		character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;
		rope.GetComponent<SpriteRenderer> ().enabled = false;
		arm.GetComponent<SpriteRenderer> ().enabled = false;
		knot.GetComponent<SpriteRenderer> ().enabled = false;

		iTween.MoveTo (log2, iTween.Hash ("x", -2.9f, "y", -2.4f, "time",3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "enable_character", "OnCompleteTarget",gameObject));
		log2.transform.parent = GameObject.Find ("loading_scene").transform;


		i = 2;
		hand1.SetActive (false);
	}

	public void load_log3(){

		character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;
		rope.GetComponent<SpriteRenderer> ().enabled = false;
		arm.GetComponent<SpriteRenderer> ().enabled = false;
		knot.GetComponent<SpriteRenderer> ().enabled = false;

		iTween.MoveTo (log3, iTween.Hash ("x", -2.9f, "y", -2.4f, "time",3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "enable_character", "OnCompleteTarget",gameObject));
		log3.transform.parent = GameObject.Find ("loading_scene").transform;


		i = 3;
		hand1.SetActive (false);
	}

	public void load_log4(){

		character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;
		rope.GetComponent<SpriteRenderer> ().enabled = false;
		arm.GetComponent<SpriteRenderer> ().enabled = false;
		knot.GetComponent<SpriteRenderer> ().enabled = false;

		iTween.MoveTo (log4, iTween.Hash ("x", -2.9f, "y", -2.4f, "time",3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "enable_character", "OnCompleteTarget",gameObject));
		log4.transform.parent = GameObject.Find ("loading_scene").transform;

		i = 4;
		hand1.SetActive (false);
	}

	public void load_log5(){

		character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;
		rope.GetComponent<SpriteRenderer> ().enabled = false;
		arm.GetComponent<SpriteRenderer> ().enabled = false;
		knot.GetComponent<SpriteRenderer> ().enabled = false;

		// Setting 5 makes enable_character end the sequence instead of walking the character back.
		i = 5;
		iTween.MoveTo (log5, iTween.Hash ("x", -2.9f, "y", -2.4f, "time",3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "enable_character", "OnCompleteTarget",gameObject));

		log5.transform.parent = GameObject.Find ("loading_scene").transform;
		hand1.SetActive (false);

	}

	/// <summary>
	/// Called by iTween when a log finishes moving. With i at 5 it shows the effect and unlocks the
	/// button. Otherwise it mirrors the character, shows it with its arm, and walks it back to x
	/// -6.32 over three seconds, chaining into start_position.
	/// </summary>
	public void enable_character(){

		if (i == 5) {
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
			character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;

			buton.GetComponent<UnityEngine.UI.Button> ().interactable = true;

		} else { 
			// Negative x scale flips the sprite to face the walk back; start_position restores
			// 0.5.
			character_frwrd.transform.localScale = new Vector2 (-0.5f, 0.5f);
			character_frwrd.GetComponent<SpriteRenderer> ().enabled = true;

			arm.GetComponent<SpriteRenderer> ().enabled = true;

			iTween.MoveTo (character_frwrd, iTween.Hash ("x", -6.32f, "y", -1.73f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "start_position", "OnCompleteTarget",gameObject));
		}
	}
	/// <summary>
	/// Picks up the next log at the left spot. The first true flag among forlog2 to forlog5 selects
	/// the log, which is parented to the character so it travels with it; that flag is then cleared
	/// and the next one set. If no flag is set, only the hand, scale and rope changes happen.
	/// </summary>
	public void start_position(){
		hand1.SetActive (true);
		iTween.ScaleTo (hand1, iTween.Hash ("x", 1.2f, "y", 1.2f, "time", 1f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

		// The character already stands here after enable_character, so this tween leaves it in
		// place.
		iTween.MoveTo (character_frwrd, iTween.Hash ("x", -6.32f, "y", -1.73f, "time",3f, "islocal", true, "easetype", iTween.EaseType.linear));

		character_frwrd.transform.localScale = new Vector2 (0.5f, 0.5f);

		rope.GetComponent<SpriteRenderer> ().enabled = true;
		knot.GetComponent<SpriteRenderer> ().enabled = true;

		if (GameManager.Instance.forlog2) {
		
			iTween.MoveTo (log2, iTween.Hash ("x", -6.57f, "y", -1.59f, "time",1f, "islocal", true, "easetype", iTween.EaseType.linear));
			log2.transform.parent = character_frwrd.transform;
			log2.transform.localScale = new Vector2 (1f, 1f);
		
			GameManager.Instance.forlog2 = false;
			GameManager.Instance.forlog3 = true;
		
			// Rope, knot and character move right over slightly different times (5.6, 5.7 and 5.8
			// seconds), so the rope and knot arrive just ahead of the character.
			iTween.MoveTo (rope, iTween.Hash ("x", -2.96f, "y", -0.85f, "time", 5.6f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (knot, iTween.Hash ("x", -5.09f, "y", -1.61f, "time", 5.7f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (character_frwrd, iTween.Hash ("x", -1.4f, "y", -2.08f, "time", 5.8f, "islocal", true, "easetype", iTween.EaseType.linear));
		
		} else if (GameManager.Instance.forlog3) {
			Debug.Log ("3");
			iTween.MoveTo (log3, iTween.Hash ("x", -6.57f, "y", -1.59f, "time",1f, "islocal", true, "easetype", iTween.EaseType.linear));
			log3.transform.parent = character_frwrd.transform;
			log3.transform.localScale = new Vector2 (1f, 1f);

			GameManager.Instance.forlog3 = false;
			GameManager.Instance.forlog4 = true;

			iTween.MoveTo (rope, iTween.Hash ("x", -2.96f, "y", -0.85f, "time", 5.6f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (knot, iTween.Hash ("x", -5.09f, "y", -1.61f, "time", 5.7f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (character_frwrd, iTween.Hash ("x", -1.4f, "y", -2.08f, "time", 5.8f, "islocal", true, "easetype", iTween.EaseType.linear));

		} else if (GameManager.Instance.forlog4) {

			Debug.Log ("4");
			iTween.MoveTo (log4, iTween.Hash ("x", -6.57f, "y", -1.59f, "time",1f, "islocal", true, "easetype", iTween.EaseType.linear));
			log4.transform.parent = character_frwrd.transform;
			log4.transform.localScale = new Vector2 (1f, 1f);

			GameManager.Instance.forlog4 = false;
			GameManager.Instance.forlog5 = true;

			iTween.MoveTo (rope, iTween.Hash ("x", -2.96f, "y", -0.85f, "time", 5.6f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (knot, iTween.Hash ("x", -5.09f, "y", -1.61f, "time", 5.7f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.MoveTo (character_frwrd, iTween.Hash ("x", -1.4f, "y", -2.08f, "time", 5.8f, "islocal", true, "easetype", iTween.EaseType.linear));

		} else if (GameManager.Instance.forlog5) {
			Debug.Log ("5");
			// The fifth log stops at x -6.54 rather than -6.57, and no rope or knot tween starts;
			// when the walk completes, truckmove runs instead.
			iTween.MoveTo (log5, iTween.Hash ("x", -6.54f, "y", -1.59f, "time",1f, "islocal", true, "easetype", iTween.EaseType.linear));
			log5.transform.parent = character_frwrd.transform;
			log5.transform.localScale = new Vector2 (1f, 1f);
			// No flag is set after forlog5, so any later start_position call picks up nothing.
			GameManager.Instance.forlog5 = false;

			iTween.MoveTo (character_frwrd, iTween.Hash ("x", -1.4f, "y", -2.08f, "time", 5.8f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "truckmove", "OnCompleteTarget",gameObject));
		}

	}

	/// <summary>
	/// Hides the whole character rig and stops its Animator, then waits five seconds before raising
	/// move_truck, which hands control to Update.
	/// </summary>
	IEnumerator truckmove(){
		Debug.Log ("in truck move");
		character_frwrd.GetComponent<Animator> ().enabled = false;
		character_frwrd.GetComponent<SpriteRenderer> ().enabled = false;
		rope.GetComponent<SpriteRenderer> ().enabled = false;
		arm.GetComponent<SpriteRenderer> ().enabled = false;
		knot.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (5f);
		GameManager.Instance.move_truck = true;
	}


	//background move---------------------

	public void nextscene(){
		// Loads the scene at build index 4 through the legacy LoadLevel API.
		Application.LoadLevel (4);
	}

	/// <summary>
	/// Acts only once move_truck is set. Each frame it parents all five logs under the truck so
	/// they ride along, steers bg1 toward local x -24.38 with MoveUpdate over about eight seconds,
	/// and issues looping -45 degree z rotations at speed 150 for the three tyres.
	/// </summary>
	void Update () {

		if (GameManager.Instance.move_truck) {
			
			log1.transform.parent = truck.transform;
			log2.transform.parent = truck.transform;
			log3.transform.parent = truck.transform;
			log4.transform.parent = truck.transform;
			log5.transform.parent = truck.transform;

			iTween.MoveUpdate (bg1, iTween.Hash ("x", -24.38f, "time", 8f, "islocal", true, "easetype", iTween.EaseType.linear));

			iTween.RotateBy (tyre, iTween.Hash ("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			iTween.RotateBy (smalltyre, iTween.Hash ("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			iTween.RotateBy (smalltyre1, iTween.Hash ("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
		}


	}
}
