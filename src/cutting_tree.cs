/*
 * Runs a scene where a cutter is dragged through five trees in two cuts each, an upper cut and
 * then a lower cut, and then the background is scrolled on to the next group. Each cut method
 * turns off the cutter's collider, tweens the cutter, then rotates and drops the severed piece. A
 * completion callback named cutterMoveBack, dragcutter or dragcutteragain then moves the cutter on
 * and chains into adddragtocutter to make it draggable again. Start sets the GameManager.Instance
 * cutter flags, and each cut clears one. The fields i and j hold progress counters that decide
 * when the scroll buttons appear. Update scrolls bg while a pointer flag is held and stops at a
 * threshold.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class cutting_tree : MonoBehaviour {

	public GameObject cutter,bg,butn,butn1,nextbtn,hand1,hand2,hand3,hand4,hand5;
	/// <summary>
	/// Progress counters: i is set to 1 through 10 by the ten cut steps in order. j is set to 1, 2,
	/// 3, 4 by cut_tree3 through cutlower_tree4, then to 2 and 3 by tree 5. dragcutter tests i == 4
	/// and dragcutteragain tests j == 4.
	/// </summary>
	int i,j;

	// Use this for initialization
	void Start () {
		// Fixes the camera aspect at 1.5 so the hard-coded positions used below frame the same way
		// on any screen shape.
		Camera.main.aspect = 1.5f;
		GameObject.Find ("bgsound").GetComponent<AudioSource> ().Play ();
		// Each particle object is looked up by name; if any is absent, Find returns null and the
		// chained call throws, stopping the rest of Start.
		GameObject.Find ("p1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p3").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p4").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p5").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p6").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p7").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p8").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p9").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("p10").GetComponent<ParticleSystem> ().Stop ();

		// Starts a looping scale tween that pulses hand1 up to 1.2 each second as a pointer to the
		// first cut.
		iTween.ScaleTo(hand1,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		// Sets the flags for this level's stages; each later cut step clears the flag for the step
		// it performs.
		GameManager.Instance.b_cutterTree1 = false;
		GameManager.Instance.b_cutterTree2 = true;
		GameManager.Instance.c_cutterTree1 = true;
		GameManager.Instance.c_cutterTree2 = true;
		GameManager.Instance.a_cutterTree3 = true;
		GameManager.Instance.b_cutterTree3 = true;
		GameManager.Instance.a_cutterTree4 = true;
		GameManager.Instance.b_cutterTree4 = true;
		GameManager.Instance.a_cutterTree5 = true;
		GameManager.Instance.b_cutterTree5 = true;
		// The scroll and next buttons stay disabled or hidden until the cutting stages and scrolls
		// reach them.
		butn.GetComponent<Button> ().interactable=false;
		nextbtn.GetComponent<Button> ().interactable=false;
		butn1.SetActive (false);
		butn.SetActive (false);
		// The collider stays off while the cutter slides in; adddragtocutter turns it back on once
		// the tween finishes.
		cutter.GetComponent<BoxCollider> ().enabled = false;
		// On completion, iTween calls adddragtocutter by name on this script's gameObject, given
		// as OnCompleteTarget.
		iTween.MoveTo (cutter, iTween.Hash ("x", -3.44f, "time", 1.0f, "easetype", iTween.EaseType.easeInBack,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
	}

	public void go_to_loading()
	{
		// Loads the scene at build index 3, then requests an interstitial through DorbeVan.
		Application.LoadLevel (3);
		DorbeVan.ShowInterstitial (); 
	}
	/// <summary>
	/// Adds a Drag component 0.2 s after being called, then enables the collider 0.1 s later, so
	/// the cutter can't be hit before Drag is attached. Every chained callback ends here, and each
	/// call adds one Drag component.
	/// </summary>
	IEnumerator adddragtocutter()
	{
		yield return new WaitForSeconds (0.2f);
		cutter.AddComponent<Drag> ();
		yield return new WaitForSeconds (0.1f);
		cutter.GetComponent<BoxCollider> ().enabled = true;
	}
	public void addsound()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
	}
	/// <summary>
	/// Upper cut of tree 1. The cutter descends for 3 s. upper starts rotating at 3.1 s and ends at
	/// 4.1 s, then falls at 4.2 s and finishes at 5.2 s, which triggers cutterMoveBack. hand1 moves
	/// at 4.2 s to point at the lower cut.
	/// </summary>
	public void cut()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		iTween.MoveTo(cutter,iTween.Hash("y",1.22f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper"),iTween.Hash("z",52f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("upper"),iTween.Hash("x",-3.05f,"y",-0.68f,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","cutterMoveBack","OnCompleteTarget",gameObject));
		GameManager.Instance.b_cutterTree2 = false;
		iTween.MoveTo(hand1,iTween.Hash("x",-1.7f,"y",-0.1f,"time",1.0f,"islocal",true,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack));
		  iTween.ScaleTo(hand1,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		i = 1;
	}
	/// <summary>
	/// The cutter's sortingOrder is lowered to 4 for lower cuts, compared with 6 for upper cuts and
	/// 10 while it travels. That lets each cut layer differently against the trunk.
	/// </summary>
	public void cutlower()
	{
		hand1.SetActive (false);
		cutter.GetComponent<BoxCollider> ().enabled = false;
		// Looks the cutter up by scene name "cutter" rather than through the cutter field, so both
		// must refer to the same object.
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 4;
		iTween.MoveTo(cutter,iTween.Hash("y",-0.89f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log_piece"),iTween.Hash("z",-88f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		i = 2;
		iTween.MoveTo(GameObject.Find("log_piece"),iTween.Hash("x",-0.83f,"y",-1.55f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","cutterMoveBack","OnCompleteTarget",gameObject));
		GameManager.Instance.c_cutterTree1 = false;
		hand2.SetActive (true);
		iTween.ScaleTo(hand2,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void cut_tree2()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 6;
		iTween.MoveTo(cutter,iTween.Hash("y",1.31f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper1"),iTween.Hash("z",52f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("upper1"),iTween.Hash("x",-1.41f,"y",-3.31f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","cutterMoveBack","OnCompleteTarget",gameObject));
		GameManager.Instance.c_cutterTree2 = false;
		iTween.MoveTo(hand2,iTween.Hash("x",-0.6f,"y",-2.5f,"time",1.0f,"islocal",true,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack));
		iTween.ScaleTo(hand2,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		i = 3;
	}
	/// <summary>
	/// Lower cut of tree 2. It sets i to 4 and finishes with dragcutter instead of cutterMoveBack,
	/// so the cutter moves to the next group and butn appears.
	/// </summary>
	public void cutlower_tree2()
	{
		hand2.SetActive (false);
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 4;
		iTween.MoveTo(cutter,iTween.Hash("y",-0.86f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log_piece1"),iTween.Hash("z",-88f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		i = 4;
		iTween.MoveTo(GameObject.Find("log_piece1"),iTween.Hash("x",-0.03f,"y",-3.88f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));
		GameManager.Instance.a_cutterTree3 = false;
	}
	/// <summary>
	/// Called after cutlower_tree2 (i = 4), cut_tree3 (i = 5), cutlower_tree3 (i = 6) and cut_tree4
	/// (i = 7), so butn is activated only after tree 2. The pulse tween is applied on every call,
	/// even while butn is inactive. The cutter then moves to local x 7 and becomes draggable again.
	/// </summary>
	IEnumerator dragcutter()
	{
		if (i == 4) {
			butn.SetActive (true);
		}
		iTween.ScaleTo (butn,iTween.Hash("x",1.3f,"y",1.3f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		Debug.Log ("drag more");
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo (cutter, iTween.Hash ("x", 7f, "y", 1.03f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
	}
	/// <summary>
	/// Called after cutlower_tree4 (j = 4), cut_tree5 (j = 2) and cutlower_tree5 (j = 3), so butn1
	/// appears only once, after tree 4. The cutter moves to local x 17.63.
	/// </summary>
	IEnumerator dragcutteragain()
	{
		if (j == 4) {
			butn1.SetActive (true);
			iTween.ScaleTo(butn1,iTween.Hash("x",1.3f,"y",1.3f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		}
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(cutter,iTween.Hash("x",17.63f,"y",-0.11f,"time",1.0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
	}
	public void cut_tree3()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 6;
		iTween.MoveTo(cutter,iTween.Hash("y",1.54f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper3"),iTween.Hash("z",52f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("upper3"),iTween.Hash("x",-5.48f,"y",-3.29f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));

		GameManager.Instance.b_cutterTree3 = false;
		iTween.MoveTo(hand3,iTween.Hash("x",-4.81f,"y",-2.56f,"time",1.0f,"islocal",true,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack));
		iTween.ScaleTo(hand3,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		i = 5;
		j = 1;
	}
	public void cutlower_tree3()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 5;
		iTween.MoveTo(cutter,iTween.Hash("y",-0.94f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log3"),iTween.Hash("z",-88f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		i = 6;
		iTween.MoveTo(GameObject.Find("log3"),iTween.Hash("x",-4.06f,"y",-3.94f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));
		GameManager.Instance.a_cutterTree4 = false;
		hand3.SetActive (false);
		hand4.SetActive (true);
		iTween.ScaleTo(hand4,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		j = 2;
	}
	public void cut_tree4()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 6;
		// This descent takes 4 s instead of 3, but upper4 still starts rotating at 3.1 s, before
		// the cutter has finished moving.
		iTween.MoveTo(cutter,iTween.Hash("y",1.28f,"time",4.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper4"),iTween.Hash("z",52f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("upper4"),iTween.Hash("x",-5.54f,"y",-3.46f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutter","OnCompleteTarget",gameObject));

		GameManager.Instance.b_cutterTree4 = false;
		iTween.ScaleTo(hand4,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		// hand4 moves after a 1 s delay, not the 4.2 s used for hand1 and hand2, so it shifts
		// while the cut is still underway.
		iTween.MoveTo(hand4,iTween.Hash("x",-4.78f,"y",-2.67f,"time",1.0f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.easeOutBack));
		i = 7;
		j = 3;
	}
	public void cutlower_tree4()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 4;
		iTween.MoveTo(cutter,iTween.Hash("y",-1.05f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log4"),iTween.Hash("z",-88f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		i = 8;
		j = 4;
		iTween.MoveTo(GameObject.Find("log4"),iTween.Hash("x",-4.08f,"y",-3.9f,"islocal",true,"time",1f,"delay",3.5f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutteragain","OnCompleteTarget",gameObject));
		GameManager.Instance.a_cutterTree5 = false;
		hand4.SetActive (false);
	}
	public void cut_tree5()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 6;
		iTween.MoveTo(cutter,iTween.Hash("y",1.32f,"time",4.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("upper5"),iTween.Hash("z",52f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		 // Setting j below 4 keeps dragcutteragain from showing butn1 again after this cut.
		 j = 2;
		iTween.MoveTo(GameObject.Find("upper5"),iTween.Hash("x",-5.45f,"y",-3.36f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutteragain","OnCompleteTarget",gameObject));

		GameManager.Instance.b_cutterTree5 = false;
		iTween.ScaleTo(hand5,iTween.Hash("x",1.2f,"y",1.2f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(hand5,iTween.Hash("x",-4.9f,"y",-2.4f,"time",1.0f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.easeOutBack));
		i = 9;
	}
	public void cutlower_tree5()
	{
		cutter.GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 4;
		iTween.MoveTo(cutter,iTween.Hash("y",-1.01f,"time",3.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("log5"),iTween.Hash("z",-88f,"time",1f,"delay",3.1f,"easetype",iTween.EaseType.linear));
		i = 10;
		j = 3;
		iTween.MoveTo(GameObject.Find("log5"),iTween.Hash("x",-3.95f,"y",-4.09f,"islocal",true,"time",1f,"delay",4.2f,"easetype",iTween.EaseType.easeOutBack,"oncomplete","dragcutteragain","OnCompleteTarget",gameObject));
		 hand5.SetActive (false);
		// nextbtn starts pulsing here but becomes interactable only when Update finishes the
		// second scroll.
		iTween.ScaleTo (nextbtn,iTween.Hash("x",1.3f,"y",1.3f,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Raises the cutter to sortingOrder 10 so it draws above the trees while it returns. After 0.3
	/// s it tweens back to local (-3.44, 1.03) and then calls adddragtocutter.
	/// </summary>
	IEnumerator cutterMoveBack()
	{
		GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo (cutter, iTween.Hash ("x", -3.44f, "y", 1.03f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",gameObject));
	}
	/// <summary>
	/// Hold-to-scroll for the first scroll: the flag stays true while the pointer is down, and
	/// Update reads it every frame.
	/// </summary>
	public void OnPointerDown()
	{
		Debug.Log (GameManager.Instance.move_screen1);
		GameManager.Instance.move_screen1 = true;
	}
	public void OnPointerUp()
	{
		Debug.Log (GameManager.Instance.move_screen1);
		GameManager.Instance.move_screen1 = false;
	}
	/// <summary>
	/// Same pattern for the second scroll, using the moves1 flag.
	/// </summary>
	public void OnPointerDown1()
	{
		GameManager.Instance.moves1 = true;
	}
	public void OnPointerUp1()
	{
		GameManager.Instance.moves1 = false;
	}
	// Update is called once per frame
	void Update () {
		// While the flag is set, MoveUpdate eases bg toward local x -21.09 each frame. Because the
		// easing only approaches the target, arrival is tested at x < -20: bg at -20.3 counts as
		// arrived. butn is then hidden and the flag cleared, so scrolling stops even if the
		// pointer is still held.
		if (GameManager.Instance.move_screen1) {
			butn.GetComponent<Button> ().interactable=true;
			iTween.MoveUpdate(bg,iTween.Hash("x",-21.09f,"time",4.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			if (bg.transform.localPosition.x < -20f) {
				butn.SetActive (false);
				GameManager.Instance.move_screen1=false;
			} 
		}
		if(GameManager.Instance.moves1)
		{
			// Second scroll, toward local x -28.61 with an arrival threshold of -27. It hides
			// butn1 and enables nextbtn, the only place in this script that makes nextbtn
			// clickable.
			iTween.MoveUpdate(bg,iTween.Hash("x",-28.61f,"time",4.0f,"islocal",true,"easetype",iTween.EaseType.linear));
			if (bg.transform.localPosition.x < -27f) {
				butn1.SetActive (false);
				GameManager.Instance.moves1=false;
				nextbtn.GetComponent<Button> ().interactable=true;
				Debug.Log ("abc");
			}
		}
	}
}
