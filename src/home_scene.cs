/*
 * Runs one scripted scene as a chain of steps: stacking bamboo, scrolling the background while the
 * trolley moves, unloading and sawing seven logs, placing sixteen pieces and eleven ropes, fitting
 * a frame with sheets and glue, stacking upper pieces, hammering nails, placing the tops, door and
 * window, and finally loading scene 0. The public methods are entry points that nothing in this
 * class calls; most of them perform one step by animating objects with iTween, playing a sound
 * found by name, switching colliders and hint objects, and arming the next step. Timed follow-ups
 * run as coroutines, started either directly or as an iTween oncomplete callback on this object.
 * Progress is shared through boolean chains on GameManager.Instance, which Start resets, and
 * through the counter i, which frame_visibility reads; Update polls the two scroll flags every
 * frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour whose GameObject fields are all dereferenced without null checks, so an unassigned
/// field throws the first time its step runs, and for many fields that is already in Start. Every
/// iTween callback names a method and targets this.gameObject, so the coroutine methods must stay
/// on this component.
/// </summary>
public class home_scene : MonoBehaviour {
	/// <summary>
	/// Counter of placed b pieces: setb1..setb16 write 1..16 and ropevisible11 writes 17.
	/// frame_visibility reads it when a tween completes, not when that tween started, so it sees
	/// whatever the latest setbN or ropevisible11 wrote.
	/// </summary>
	public int i;
	private int j;
	public GameObject door;
	public GameObject charac; 
	/// <summary>
	/// Placed in order by settop1..settop6. Each call disables the collider of the piece it places
	/// and enables the next piece's collider, so upper2..upper6 only become pickable in sequence if
	/// their colliders start disabled in the scene.
	/// </summary>
	public GameObject upper , upper2 , upper3 , upper4 , upper5 , upper6;
	/// <summary>
	/// tray is moved in by settop6 and hammer is reparented by makeparent. naila..nailg are grown
	/// by onnailclick, and nail is shown by settop6 and hidden as soon as nail1 begins hammering.
	/// </summary>
	public GameObject tray , hammer ,nail, naila, nailb, nailc, naild, naile, nailf, nailg;
	public GameObject frame;
	public GameObject window;
	public GameObject pencile;
	/// <summary>
	/// sheet1..sheet8 are shown at i == 17 and placed in order by firstsheet..eightsheet. top1,
	/// top2 and topbar appear at the end of nail1 and are placed by redtop1, redtop2 and redbar.
	/// </summary>
	public GameObject sheet1 , top1, top2, topr1, topr2, topbar;
	public GameObject sheet2;
	public GameObject sheet3;
	public GameObject sheet4;
	public GameObject sheet5;
	public GameObject sheet6;
	public GameObject sheet7;
	public GameObject sheet8;
	/// <summary>
	/// glue, gluebowl and brush are activated at i == 17. The four glue lines are shown and then
	/// hidden again by glue_visibility after the brush finishes its paths.
	/// </summary>
	public GameObject glue , gluebowl,brush, glue_line1,glue_line2,glue_line3, glue_line4 ;
	public GameObject cutter;
	public GameObject character;
	/// <summary>
	/// Ten pieces whose renderers start hidden. cutbamboo1 reveals bamboo6..10 and cutbamboo
	/// reveals bamboo1..5. setbamboo1..10 then stack them one by one, and unload_troly later
	/// carries all ten with the trolley.
	/// </summary>
	public GameObject bamboo1,bamboo2,bamboo3,bamboo4,bamboo5,bamboo6,bamboo7,bamboo8,bamboo9,bamboo10;
	public GameObject troly;
	public GameObject  tyre ,tyre1;
	public GameObject truck_loader;
	public GameObject unload;
	/// <summary>
	/// The seven logs that unload_truck tips out; cutlog..cutlog7 then saw them one at a time.
	/// </summary>
	public GameObject log1,log2,log3,log4,log5,log6,log7;
	/// <summary>
	/// Fourteen cut pieces, two per log: cutting (log1) reveals newlog and newlog1, cutting1 (log2)
	/// reveals newlog2 and newlog3, and so on up to cutting7 with newlog12 and newlog13. Of each
	/// pair, newlog or the even-numbered piece slides to local x 4.72 and the odd-numbered one to x
	/// -0.46.
	/// </summary>
	public GameObject newlog ,newlog1 , newlog2 , newlog3 , newlog4 , newlog5, newlog6, newlog7 ,newlog8,newlog9 ,newlog10 ,newlog11 , newlog12,newlog13 ;
	/// <summary>
	/// Sixteen pieces activated together when the second background scroll ends in Update.
	/// setb1..setb16 then place them strictly in order, and each enables only the next piece's
	/// collider.
	/// </summary>
	public GameObject b1,b2,b3,b4,b5,b6,b7,b8,b9,b10,b11,b12,b13,b14,b15,b16; 
	/// <summary>
	/// rope1..rope11 are shrunk by ropevisible1..11. rope, the one without a number, is positioned
	/// by frame_visibility at i == 16 and deactivated at i == 17.
	/// </summary>
	public GameObject rope1,rope,rope2,rope3,rope4,rope5 ,rope6,rope7,rope8,rope9 ,rope10 , rope11;
	public GameObject windmil;
	/// <summary>
	/// unload_truck sets these spinning with the same looping -45 RotateBy used on the windmill and
	/// the trolley tyres.
	/// </summary>
	public GameObject trucktyre , small_trucktyre , small_trucktyre1;
	public GameObject cutter_machine;
	public GameObject btn1;
	public GameObject btn2;
	public GameObject homebtn;
	/// <summary>
	/// Pointing hints. Each step deactivates the hint it answered and shows or pulses the hint for
	/// the next step; for example, cutlog hides hand4 and shows hand5, and the cutting coroutine
	/// brings hand4 back once the next log is ready.
	/// </summary>
	public GameObject hand1, hand2, hand4 , hand5 , hand6 , hand7 , hand8 , hand9 , hand10 , hand11 , hand27 , hand25 , hand29 , hand30 , hand31 ,hand32 ,hand33 ;


	/// <summary>
	/// Puts the scene into its first step: starts the background sound, stops the reward particles
	/// that later steps play, resets the shared flags, hides the cut pieces and the three buttons,
	/// and starts the idle animations. Every name passed to GameObject.Find must match an active
	/// object, because Find returns null otherwise and the GetComponent call on it throws.
	/// </summary>
	void Start () {
		// Forces a 3:2 width-to-height ratio on the main camera whatever the window size;
		// Camera.main needs a camera tagged MainCamera.
		Camera.main.aspect = 1.5f;

		// AudioSource.Play restarts the clip from the beginning if it was already playing.
		GameObject.Find ("bgsound").GetComponent<AudioSource> ().Play ();
		// Gud through Gud4 are stopped because later steps play them as rewards: Gud after the
		// tenth bamboo, Gud1 when the logs are unloaded, Gud2 after the last cut, Gud3 at i == 17,
		// and Gud4 with the window.
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("Gud4").GetComponent<ParticleSystem> ().Stop ();
		// Flags on GameManager.Instance live outside this component, so each one is given an
		// explicit starting value here instead of relying on whatever the instance already holds.
		GameManager.Instance.a3 = false;
		GameManager.Instance.a1 = true;
		GameManager.Instance.a4 = true;
		GameManager.Instance.a5 = false;
		GameManager.Instance.a6 = false;
		GameManager.Instance.a7 = false;
		GameManager.Instance.a8 = true;
		GameManager.Instance.a9 = false;
		GameManager.Instance.a10 = false;
		GameManager.Instance.a12 = false;
		GameManager.Instance.a13 = false;
		GameManager.Instance.a14 = false;
		GameManager.Instance.a15 = false;
		GameManager.Instance.a16 = false;
		GameManager.Instance.a17 = false;
		GameManager.Instance.a19 = false;
		GameManager.Instance.a25 = true;
		// This top1 is a GameManager flag, separate from this class's top1 GameObject field.
		GameManager.Instance.top1 = true;
		GameManager.Instance.top2 = false;
		GameManager.Instance.top3 = false;
		GameManager.Instance.top4 = false;
		GameManager.Instance.h1 = false;
		GameManager.Instance.h2 = true;
		GameManager.Instance.h3 = true;
		GameManager.Instance.h4 = true;
		GameManager.Instance.h5 = true;
		GameManager.Instance.h6 = true;
		GameManager.Instance.h7 = true;
		GameManager.Instance.h8 = true;
		GameManager.Instance.h9 = true;
		GameManager.Instance.h10 = true;
		GameManager.Instance.h11 = true;
		// fsheet chain: fsheet1 starts false and the rest start true. firstsheet..eightsheet each
		// set their own flag true and the next flag false, so at most one flag in the chain is
		// false, and that is the sheet currently due. After eightsheet all eight are true.
		GameManager.Instance.fsheet1 = false;
		GameManager.Instance.fsheet2 = true;
		GameManager.Instance.fsheet3 = true;
		GameManager.Instance.fsheet4 = true;
		GameManager.Instance.fsheet5 = true;
		GameManager.Instance.fsheet6 = true;
		GameManager.Instance.fsheet7 = true;
		GameManager.Instance.fsheet8 = true;

		// The cutter starts out unclickable. adddragtocutter1 enables this collider only after
		// adding Drag, so the cutter cannot be touched before the entry tween below completes.
		cutter.GetComponent<BoxCollider> ().enabled = false;
		//char
		character.GetComponent<Animator> ().enabled = false;

		//bamboo
		bamboo1.GetComponent<SpriteRenderer> ().enabled = false;
		// The ten stay invisible until cutbamboo1 and cutbamboo reveal them in two batches of
		// five. Only the renderers are switched; the objects stay active and their colliders are
		// not changed here.
		bamboo2.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo3.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo4.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo5.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo6.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo7.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo8.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo9.GetComponent<SpriteRenderer> ().enabled = false;
		bamboo10.GetComponent<SpriteRenderer> ().enabled = false;


		//log
		newlog.GetComponent<SpriteRenderer> ().enabled = false;
		// Cut pieces start hidden the same way. Each cutting coroutine enables the renderers of
		// its two pieces as they slide out.
		newlog1.GetComponent<SpriteRenderer> ().enabled = false;
		newlog2.GetComponent<SpriteRenderer> ().enabled = false;
		newlog3.GetComponent<SpriteRenderer> ().enabled = false;
		newlog4.GetComponent<SpriteRenderer> ().enabled = false;
		newlog5.GetComponent<SpriteRenderer> ().enabled = false;
		newlog6.GetComponent<SpriteRenderer> ().enabled = false;
		newlog7.GetComponent<SpriteRenderer> ().enabled = false;
		newlog8.GetComponent<SpriteRenderer> ().enabled = false;
		newlog9.GetComponent<SpriteRenderer> ().enabled = false;
		newlog10.GetComponent<SpriteRenderer> ().enabled = false;
		newlog11.GetComponent<SpriteRenderer> ().enabled = false;
		newlog12.GetComponent<SpriteRenderer> ().enabled = false;
		newlog13.GetComponent<SpriteRenderer> ().enabled = false;

		// Both scroll flags start false, so Update does nothing until modownWrk or modownWrk1 sets
		// one of them.
		GameManager.Instance.move_troly = false;
		GameManager.Instance.move_troly1 = false;
		GameManager.Instance.cut1 = false;
		GameManager.Instance.cut2 = false;
		// setbambo gates the two reveal handlers. cutbamboo1 runs only while it is false and then
		// sets it true; cutbamboo runs only while it is true. So cutbamboo1 must come first.
		GameManager.Instance.setbambo = false;
		// cutinglog chain, with the same shape as fsheet. Each cutting coroutine marks its own log
		// true and the next log false only at its very end, so the current log's flag stays false
		// for the whole of its sawing.
		GameManager.Instance.cutinglog1 = false;
		GameManager.Instance.cutinglog2 = true;
		GameManager.Instance.cutinglog3 = true;
		GameManager.Instance.cutinglog4 = true;
		GameManager.Instance.cutinglog5 = true;
		GameManager.Instance.cutinglog6 = true;
		GameManager.Instance.cutinglog7 = true;
		// r1..r11 follow the same pattern: only r1 starts false, and each ropevisibleN writes rN
		// true and the next one false.
		GameManager.Instance.r1 = false;
		GameManager.Instance.r2 = true;
		GameManager.Instance.r3 = true;
		GameManager.Instance.r4 = true;
		GameManager.Instance.r5 = true;
		GameManager.Instance.r6 = true;
		GameManager.Instance.r7 = true;
		GameManager.Instance.r8 = true;
		GameManager.Instance.r9 = true;
		GameManager.Instance.r10 = true;
		GameManager.Instance.r11 = true;
		// s1..s16 and sheet1..sheet8 get the same first-false pattern; this class writes them only
		// here.
		GameManager.Instance.s1 = false;
		GameManager.Instance.s2 = true;
		GameManager.Instance.s3 = true;
		GameManager.Instance.s4 = true;
		GameManager.Instance.s5 = true;
		GameManager.Instance.s6 = true;
		GameManager.Instance.s7 = true;
		GameManager.Instance.s8 = true;
		GameManager.Instance.s9 = true;
		GameManager.Instance.s10 = true;
		GameManager.Instance.s11 = true;
		GameManager.Instance.s12 = true;
		GameManager.Instance.s13 = true;
		GameManager.Instance.s14 = true;
		GameManager.Instance.s15 = true;
		GameManager.Instance.s16 = true;
		GameManager.Instance.sheet1 = false;
		GameManager.Instance.sheet2 = true;
		GameManager.Instance.sheet3 = true;
		GameManager.Instance.sheet4 = true;
		GameManager.Instance.sheet5 = true;
		GameManager.Instance.sheet6 = true;
		GameManager.Instance.sheet7 = true;
		GameManager.Instance.sheet8 = true;
		// scaleb chain for the ten bamboo pieces. setbambooN writes scalebN true and the next flag
		// false, and setbamboo10 leaves all ten true.
		GameManager.Instance.scaleb1 = false;
		GameManager.Instance.scaleb2 = true;
		GameManager.Instance.scaleb3 = true;
		GameManager.Instance.scaleb4 = true;
		GameManager.Instance.scaleb5 = true;
		GameManager.Instance.scaleb6 = true;
		GameManager.Instance.scaleb7 = true;
		GameManager.Instance.scaleb8 = true;
		GameManager.Instance.scaleb9 = true;
		GameManager.Instance.scaleb10 = true;

		// These appear later: btn1 after setbamboo10, btn2 at the end of cutting7, and homebtn in
		// windowcome.
		btn1.SetActive (false);
		btn2.SetActive (false);
		homebtn.SetActive (false);

		// looptype loop repeats the same relative turn forever, and linear easing keeps the spin
		// rate constant.
		iTween.RotateBy (windmil,iTween.Hash("z",-45f,"speed",150f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		// With looptype loop, ScaleTo replays from the scale the object had when the tween began
		// up to the target, so bamboo1 repeatedly grows to 1 and snaps back. This pulse marks the
		// next piece to pick. setbamboo1 later starts a one-shot ScaleTo to 0.5 on it.
		iTween.ScaleTo (bamboo1 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (hand6 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		// The cutter slides to its working spot with easeInBack, which pulls back slightly before
		// it moves; islocal means the coordinates are relative to its parent. When the tween
		// completes, iTween calls adddragtocutter1 by name on OnCompleteTarget, which is this
		// GameObject.
		iTween.MoveTo (cutter , iTween.Hash("x",-11.69f,"y",-0.62,"time",1f,"easetype",iTween.EaseType.easeInBack,"islocal",true,"oncomplete", "adddragtocutter1", "OnCompleteTarget", this.gameObject));
		iTween.ScaleTo (hand1 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	/// <summary>
	/// Runs as the cutter tween's oncomplete callback. Because it returns IEnumerator, Unity's
	/// message dispatch starts it as a coroutine, so the waits take effect. Drag is added 0.2 s
	/// after the cutter stops, and the collider is enabled 0.1 s after that, so the cutter only
	/// becomes clickable once Drag exists.
	/// </summary>
	IEnumerator adddragtocutter1()
	{
		yield return new WaitForSeconds (0.2f);
		cutter.AddComponent<Drag>();
		yield return new WaitForSeconds (0.1f);
		cutter.GetComponent<BoxCollider> ().enabled = true;
	}
	/// <summary>
	/// Callback for every rope tween in ropevisibleN. It only waits 0.1 s and prints, and no step
	/// here relies on anything it does.
	/// </summary>
	IEnumerator adddragtorope()
	{
		yield return new WaitForSeconds (0.1f);
		print ("rope done");
	}

	/// <summary>
	/// Second reveal: shows bamboo1..bamboo5, swaps hint hand1 for a pulsing hand2, and returns the
	/// cutter with adddragtocutter1 as its callback. It acts only after cutbamboo1 has set
	/// setbambo, and nothing here clears that flag, so each further call repeats the whole step.
	/// </summary>
	public void cutbamboo(){
		if (GameManager.Instance.setbambo == true) {
			bamboo1.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo2.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo3.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo4.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo5.GetComponent<SpriteRenderer> ().enabled = true;
			hand1.SetActive (false);
			// Only x is given, so iTween keeps the cutter's current local y.
			iTween.MoveTo (cutter, iTween.Hash ("x", -12.34f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "islocal", true, "oncomplete", "adddragtocutter1", "OnCompleteTarget", this.gameObject));
			hand2.SetActive (true);
			iTween.ScaleTo(hand2 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		}
	}
	/// <summary>
	/// First reveal: shows bamboo6..bamboo10, returns the cutter, and moves the pulsing hand1 to
	/// its next spot. Setting setbambo true at the end both blocks a repeat of this method and
	/// unlocks cutbamboo.
	/// </summary>
	public void cutbamboo1(){
		if(GameManager.Instance.setbambo == false)
		{
			bamboo6.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo7.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo8.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo9.GetComponent<SpriteRenderer> ().enabled = true;
			bamboo10.GetComponent<SpriteRenderer> ().enabled = true;
			iTween.MoveTo (cutter, iTween.Hash ("x", -12.34f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "islocal", true, "oncomplete", "adddragtocutter1", "OnCompleteTarget", this.gameObject));
			iTween.ScaleTo(hand1 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			// The scale pulse and this move act on different properties of hand1, so both run at
			// the same time.
			iTween.MoveTo (hand1,iTween.Hash("x",-10.04f,"y",0.35f ,"time",1f,"easetype",iTween.EaseType.easeInBack,"islocal",true));
			GameManager.Instance.setbambo = true;
		}
	}
	/// <summary>
	/// Stacks bamboo1: shrinks it to half size, moves it to its slot, plays the pick sound,
	/// disables its collider so it cannot be picked again, starts the pulse on bamboo2, and
	/// advances the scaleb chain. setbamboo2..setbamboo9 repeat this for the next piece and differ
	/// only in slot coordinates.
	/// </summary>
	public void setbamboo1()
	{
		// looptype none makes this a one-shot shrink, unlike the looping pulse that highlighted
		// the piece.
		iTween.ScaleTo(bamboo1 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		hand2.SetActive (false);
		// The slots cycle through three local positions, (-7.78, -0.46), (-7.61, -0.62) and
		// (-7.75, -0.49), with bamboo9 at its own spot, so the stacked pieces overlap into one
		// pile.
		iTween.MoveTo (bamboo1 , iTween.Hash("x",-7.78f,"y",-0.46f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		// Turning off the collider retires this piece, and the pulse highlight moves to bamboo2 on
		// the next line.
		bamboo1.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo2 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		// Worked through: after this call scaleb1 is true and scaleb2 is false, so the chain's
		// only false flag now points at bamboo2.
		GameManager.Instance.scaleb1 = true;
		GameManager.Instance.scaleb2 = false;
	}
	public void setbamboo2()
	{
		iTween.ScaleTo(bamboo2 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo2 , iTween.Hash("x",-7.61f,"y",-0.62f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo2.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo3 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb2 = true;
		GameManager.Instance.scaleb3 = false;
	}
	public void setbamboo3()
	{
		iTween.ScaleTo(bamboo3 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo3 , iTween.Hash("x",-7.75f,"y",-0.49f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo3.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo4 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb3 = true;
		GameManager.Instance.scaleb4 = false;
	}
	public void setbamboo4()
	{
		iTween.ScaleTo(bamboo4 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo4 , iTween.Hash("x",-7.78f,"y",-0.46f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo4.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo5 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb4 = true;
		GameManager.Instance.scaleb5 = false;
	}
	public void setbamboo5()
	{
		iTween.ScaleTo(bamboo5 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo5 , iTween.Hash("x",-7.61f,"y",-0.62f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo5.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo6 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb5 = true;
		GameManager.Instance.scaleb6 = false;
	}
	public void setbamboo6()
	{
		iTween.ScaleTo(bamboo6 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo6 , iTween.Hash("x",-7.75f,"y",-0.49f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo6.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo7 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb6 = true;
		GameManager.Instance.scaleb7 = false;
	}
	public void setbamboo7()
	{
		iTween.ScaleTo(bamboo7 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo7 , iTween.Hash("x",-7.78f,"y",-0.46f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo7.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo8 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb7 = true;
		GameManager.Instance.scaleb8 = false;
	}
	public void setbamboo8()
	{
		iTween.ScaleTo(bamboo8 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo8 , iTween.Hash("x",-7.61f,"y",-0.62f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo8.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo9 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb8 = true;
		GameManager.Instance.scaleb9 = false;
	}
	public void setbamboo9()
	{
		iTween.ScaleTo(bamboo9 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		// bamboo9 gets its own slot at (-7.44, -0.45) instead of one of the three shared ones.
		iTween.MoveTo (bamboo9 , iTween.Hash("x",-7.44f,"y",-0.45f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo9.GetComponent<BoxCollider> ().enabled = false;
		iTween.ScaleTo(bamboo10 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.scaleb9 = true;
		GameManager.Instance.scaleb10 = false;
	}
	/// <summary>
	/// Last stacking step. Instead of pulsing a next piece, it shows btn1 growing to 1.5 and plays
	/// the Gud reward. Writing scaleb10 true leaves all ten scaleb flags true.
	/// </summary>
	public void setbamboo10()
	{
		iTween.ScaleTo(bamboo10 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));
		iTween.MoveTo (bamboo10 , iTween.Hash("x",-7.78f,"y",-0.46f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","adddragtocutter","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		bamboo10.GetComponent<BoxCollider> ().enabled = false;
		// Update makes btn1's Button interactable while move_troly is set, and deactivates btn1
		// when the first scroll ends.
		btn1.SetActive (true);
		iTween.ScaleTo(btn1 , iTween.Hash("x",1.5f,"y",1.5f,"time",1f,"easetype",iTween.EaseType.linear));
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameManager.Instance.scaleb10 = true;
	}
	/// <summary>
	/// Places upper and locks it: its collider is disabled, its Drag is destroyed so it can no
	/// longer be dragged, and upper2's collider is enabled so upper2 becomes the next pickable
	/// piece. settop2..settop5 repeat this, and the slot rises in local y across the six calls:
	/// -0.02, 0.18, 0.4, 0.62, 0.81, 0.99.
	/// </summary>
	public void settop1()
	{
		iTween.MoveTo (upper , iTween.Hash("x",20.55f,"y",-0.02f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		upper.GetComponent<BoxCollider> ().enabled = false;
		// Enabling this collider is the only thing in the chain that lets upper2 be picked.
		upper2.GetComponent<BoxCollider> ().enabled = true;
		// Destroy takes effect at the end of the frame, so the Drag component still exists for the
		// rest of this call.
		Destroy (upper.GetComponent<Drag> ());
	}
	public void settop2()
	{
		iTween.MoveTo (upper2 , iTween.Hash("x",20.6f,"y",0.18f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		upper2.GetComponent<BoxCollider> ().enabled = false;
		upper3.GetComponent<BoxCollider> ().enabled = true;
		Destroy (upper2.GetComponent<Drag> ());
	}
	public void settop3()
	{
		iTween.MoveTo (upper3 , iTween.Hash("x",20.77f,"y",0.4f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		upper3.GetComponent<BoxCollider> ().enabled = false;
		upper4.GetComponent<BoxCollider> ().enabled = true;
		Destroy (upper3.GetComponent<Drag> ());
	}
	public void settop4()
	{
		iTween.MoveTo (upper4 , iTween.Hash("x",20.75f,"y",0.62f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		upper4.GetComponent<BoxCollider> ().enabled = false;
		upper5.GetComponent<BoxCollider> ().enabled = true;
		Destroy (upper4.GetComponent<Drag> ());
	}
	public void settop5()
	{
		// 20.79 has no f suffix, so Hash holds a double; iTween converts int and double arguments
		// to float before use, as it does for the other unsuffixed values in this class.
		iTween.MoveTo (upper5 , iTween.Hash("x",20.79,"y",0.81f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		upper5.GetComponent<BoxCollider> ().enabled = false;
		upper6.GetComponent<BoxCollider> ().enabled = true;
		Destroy (upper5.GetComponent<Drag> ());
	}
	/// <summary>
	/// Final upper piece. After locking upper6, with no next collider to enable, it clears the
	/// frame phase by deactivating the eight sheets, frame, pencile and hand25, shows nail, and
	/// slides tray in; the tray's completion starts makeparent.
	/// </summary>
	public void settop6()
	{
		iTween.MoveTo (upper6 , iTween.Hash("x",20.78f,"y",0.99f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		upper6.GetComponent<BoxCollider> ().enabled = false;
		Destroy (upper6.GetComponent<Drag> ());
		sheet1.SetActive (false);
		sheet2.SetActive (false);
		sheet3.SetActive (false);
		sheet4.SetActive (false);
		sheet5.SetActive (false);
		sheet6.SetActive (false);
		sheet7.SetActive (false);
		sheet8.SetActive (false);
		sheet7.GetComponent<SpriteRenderer> ().enabled = false;
		frame.SetActive (false);
		pencile.SetActive (false);
		hand25.SetActive (false);
		nail.SetActive (true);
		// The same local point (-9.86, -1.28) is later used as the entry spot for door in redbar
		// and for window in doorcome.
		iTween.MoveTo (tray , iTween.Hash("x",-9.86f,"y",-1.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","makeparent","OnCompleteTarget",this.gameObject));
	}
	/// <summary>
	/// Waits 1.5 s after the tray arrives, then reparents hammer to the object named home_scene so
	/// the tray no longer carries it. From then on, the localPosition values in nail1 are relative
	/// to home_scene.
	/// </summary>
	IEnumerator makeparent()
	{
		yield return new WaitForSeconds (1.5f);
		hammer.transform.parent = GameObject.Find ("home_scene").transform;
	}
	/// <summary>
	/// Grows the seven nails to scale 1 together. Only nailg's tween has a callback, but all seven
	/// share the same 1 s linear duration, so nail1 starts when they have all finished.
	/// </summary>
	public void onnailclick()
	{
		iTween.ScaleTo(naila , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(nailb , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(nailc , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(naild , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(naile , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(nailf , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(nailg , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","nail1","OnCompleteTarget",this.gameObject));
	}
	/// <summary>
	/// Scripted hammering at seven stations. At each one the hammer jumps to a fixed local point,
	/// starts a pingPong swing toward z 45, and plays hammersound at the first six. Each wait
	/// counts from the previous yield, so stations begin at about 1, 4, 9.5, 17.5, 27.8, 40.1 and
	/// 54.1 s, and the tops appear at 54.6 s. Changing one delay shifts every later station.
	/// </summary>
	IEnumerator nail1()
	{
		yield return new WaitForSeconds (1f);
		nail.SetActive (false);
		// The implicit Vector2-to-Vector3 conversion sets z to 0, so the hammer's local z is reset
		// at each jump.
		hammer.transform.localPosition = new Vector2 (-8.49f, 0.065f);
		// pingPong swings the hammer back and forth between its current angle and 45 degrees on z,
		// and keeps doing so. Each station issues the same swing again after the jump.
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("hammersound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (3f);
		hammer.transform.localPosition = new Vector2 (-7.9f, 0.02f);
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("hammersound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (5.5f);
		hammer.transform.localPosition = new Vector2 (-7.55f, -0.317f);
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("hammersound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (8f);
		hammer.transform.localPosition = new Vector2 (-4.5f, -0.34f);
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("hammersound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (10.3f);
		hammer.transform.localPosition = new Vector2 (-4.14f, -0.13f);
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("hammersound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (12.3f);
		hammer.transform.localPosition = new Vector2 (-3.5f, 0.05f);
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		GameObject.Find ("hammersound").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (14f);
		// Last station: the hammer moves away from the nails and swings without the hammer sound.
		hammer.transform.localPosition = new Vector2 (-6.07f, 1.64f);
		iTween.RotateTo (hammer , iTween.Hash("z",45f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		yield return new WaitForSeconds (0.5f);
		// top1, top2 and topbar appear with hint hand29, and redtop1, redtop2 and redbar then
		// place them in that order.
		top1.SetActive (true);
		top2.SetActive (true);
		topbar.SetActive (true);
		hand29.SetActive (true);
		tray.SetActive (false);
		hammer.SetActive (false);
	}
	/// <summary>
	/// Placement chain for the tops. Each step hides its hint, moves its piece to a fixed local
	/// spot, plays the pick sound, destroys its Drag so the piece stays put, and shows the next
	/// hint: hand29, then hand30, then hand33.
	/// </summary>
	public void redtop1()
	{
		hand29.SetActive (false);
		iTween.MoveTo (top1 , iTween.Hash("x",18.92f,"y",1.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		Destroy (top1.GetComponent<Drag> ());
		hand30.SetActive (true);
	}
	public void redtop2()
	{
		hand30.SetActive (false);
		iTween.MoveTo (top2 , iTween.Hash("x",22.33f,"y",1.27f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		Destroy (top2.GetComponent<Drag> ());
		hand33.SetActive (true);
	}
	/// <summary>
	/// Last top piece. Instead of showing a next hint, it brings door to the entry spot (-9.86,
	/// -1.28), from which doorcome later snaps it into place.
	/// </summary>
	public void redbar()
	{
		hand33.SetActive (false);
		iTween.MoveTo (topbar , iTween.Hash("x",20.65f,"y",0.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		Destroy (topbar.GetComponent<Drag> ());
		iTween.MoveTo (door , iTween.Hash("x",-9.86f,"y",-1.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
	}

	/// <summary>
	/// Polls the two scroll flags every frame. While a flag is set, MoveUpdate steps bg1 toward its
	/// target on each call. The branch ends when bg1's local x passes a threshold one unit short of
	/// that target, -16 for a target of -17 and -26 for -27, so the step ends before the approach
	/// is complete.
	/// </summary>
	void Update () {
		// While this flag is set, the character animates and the trolley tyres get RotateBy calls
		// every frame. Clearing the flag with moUPWrk stops the scroll where it is, and a later
		// modownWrk resumes it from that point.
		if (GameManager.Instance.move_troly == true) {
			btn1.GetComponent<Button> ().interactable = true;
			character.GetComponent<Animator> ().enabled = true;
			iTween.MoveUpdate (GameObject.Find ("bg1"), iTween.Hash ("x", -17f, "time", 5f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateBy (tyre, iTween.Hash ("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			iTween.RotateBy (tyre1, iTween.Hash ("z", -45f, "speed", 150f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear));
			// Threshold reached. The flag is cleared first so this block runs only once; then both
			// unload coroutines start in the same frame and run side by side.
			if (GameObject.Find ("bg1").transform.localPosition.x < -16f) {
				GameManager.Instance.move_troly = false;
				character.GetComponent<Animator> ().enabled = false;
				// Started by name. unload_troly finishes its moves after about 8.4 s of waits (0.1
				// + 3.3 + 5), while unload_truck takes about 17.2 s (0.8 + 5 + 5.1 + 6.3) before
				// the logs become ready.
				StartCoroutine ("unload_troly");
				StartCoroutine ("unload_truck");
				btn1.SetActive (false);
			}
		}
		// Second scroll, set by modownWrk1. Passing x < -26 activates the sixteen b pieces and
		// hides btn2, and clearing the flag first again limits the block to one run.
		if (GameManager.Instance.move_troly1 == true) {
			iTween.MoveUpdate (GameObject.Find ("bg1"), iTween.Hash ("x", -27f, "time", 5f, "islocal", true, "easetype", iTween.EaseType.linear));
			if (GameObject.Find ("bg1").transform.localPosition.x < -26f) {
				GameManager.Instance.move_troly1 = false;
				print ("abc");
				b1.SetActive (true);
				b2.SetActive (true);
				b3.SetActive (true);
				b4.SetActive (true);
				b5.SetActive (true);
				b6.SetActive (true);
				b7.SetActive (true);
				b8.SetActive (true);
				b9.SetActive (true);
				b10.SetActive (true);
				b11.SetActive (true);
				b12.SetActive (true);
				b13.SetActive (true);
				b14.SetActive (true);
				b15.SetActive (true);
				b16.SetActive (true);
				btn2.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Tips the trolley and hands its load to the background. The ten pieces are parented to troly
	/// so they tilt with it, slide off once it has turned to z 10, and are then reparented to bg1
	/// so they stay with the scenery. The cutter is then deactivated and the character walks off.
	/// </summary>
	IEnumerator unload_troly()
	{
		print ("move troly");
		yield return new WaitForSeconds (0.1f);
		// Setting transform.parent keeps each piece's world position, so nothing jumps; only the
		// later local moves are measured in troly's space.
		bamboo1.transform.parent = troly.transform;
		bamboo2.transform.parent = troly.transform;
		bamboo3.transform.parent = troly.transform;
		bamboo4.transform.parent = troly.transform;
		bamboo5.transform.parent = troly.transform;
		bamboo6.transform.parent = troly.transform;
		bamboo7.transform.parent = troly.transform;
		bamboo8.transform.parent = troly.transform;
		bamboo9.transform.parent = troly.transform;
		bamboo10.transform.parent = troly.transform;
		// The 3 s tilt to z 10 carries the ten child pieces with it.
		iTween.RotateTo (troly , iTween.Hash("z",10f,"time",3f,"easetype",iTween.EaseType.linear));
		// 3.3 s covers the 3 s tilt plus a margin, so the slide starts from a fully tilted
		// trolley.
		yield return new WaitForSeconds (3.3f);
		// All ten move to local x -3.5 (bamboo3 to -3.51), with y falling from 2 to 1.3, in
		// troly's space.
		iTween.MoveTo (bamboo1 , iTween.Hash("x",-3.5f,"y",2f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo2 , iTween.Hash("x",-3.5f,"y",2f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo3 , iTween.Hash("x",-3.51f,"y",1.8f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo4 , iTween.Hash("x",-3.5f,"y",1.7f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo5 , iTween.Hash("x",-3.5f,"y",1.78f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo6 , iTween.Hash("x",-3.5f,"y",1.6f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo7 , iTween.Hash("x",-3.5f,"y",1.6f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo8 , iTween.Hash("x",-3.5f,"y",1.5f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo9 , iTween.Hash("x",-3.5f,"y",1.4f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (bamboo10 , iTween.Hash("x",-3.5f,"y",1.3f,"time",3.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (character , iTween.Hash("x",-4.9f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		// 5 s lets the 3.1 s slides and the 4 s character move finish before the pieces switch
		// parent.
		yield return new WaitForSeconds (5f);
		// As children of bg1, the pieces move with it during the second scroll. GameObject.Find
		// runs once per line, so bg1 must be active.
		bamboo1.transform.parent = GameObject.Find ("bg1").transform;
		bamboo2.transform.parent = GameObject.Find ("bg1").transform;
		bamboo3.transform.parent = GameObject.Find ("bg1").transform;
		bamboo4.transform.parent = GameObject.Find ("bg1").transform;
		bamboo5.transform.parent = GameObject.Find ("bg1").transform;
		bamboo6.transform.parent = GameObject.Find ("bg1").transform;
		bamboo7.transform.parent = GameObject.Find ("bg1").transform;
		bamboo8.transform.parent = GameObject.Find ("bg1").transform;
		bamboo9.transform.parent = GameObject.Find ("bg1").transform;
		bamboo10.transform.parent = GameObject.Find ("bg1").transform;
		cutter.SetActive (false);
		// The character walks to local (19.5, -1.9) over 6.2 s, the same target and duration the
		// truck uses when it leaves at the end of unload_truck.
		iTween.MoveTo (character , iTween.Hash("x",19.5f,"y",-1.9,"time",6.2f,"islocal",true,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Drives the truck in, tilts unload to z 20 over 6 s, and slides the seven logs out while the
	/// truck creeps on. It then reparents each log to home_scene, straightens it to z 3, starts
	/// log1's pulse and hint hand4, and sends the truck away.
	/// </summary>
	IEnumerator unload_truck()
	{
		print ("move truck");
		// The 0.8 s offset starts the truck just after the trolley's own timeline begins.
		yield return new WaitForSeconds (0.8f);
		iTween.RotateBy (trucktyre,iTween.Hash("z",-45f,"speed",150f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.RotateBy (small_trucktyre,iTween.Hash("z",-45f,"speed",150f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.RotateBy (small_trucktyre1,iTween.Hash("z",-45f,"speed",150f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (truck_loader , iTween.Hash("x",-5.2f,"time",5.6f,"islocal",true,"easetype",iTween.EaseType.linear));
		// Waits 5 s of the 5.6 s approach, so the tilt begins shortly before the truck stops.
		yield return new WaitForSeconds (5f);
		iTween.RotateTo (unload , iTween.Hash("z",20f,"time",6f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (5.1f);
		iTween.MoveTo (log1 , iTween.Hash("x",-3.88f,"y",0.99f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log2 , iTween.Hash("x",-4.1f,"y",0.69f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log3 , iTween.Hash("x",-4.23f,"y",0.47f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log4 , iTween.Hash("x",-4f,"y",0.14f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log5 , iTween.Hash("x",-4.1f,"y",-0.14f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log6 , iTween.Hash("x",-4.2f,"y",-0.38f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log7 , iTween.Hash("x",-4.22f,"y",-0.14f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		// While the logs slide out, the truck moves from x -5.2 to -4.9 over 6 s.
		iTween.MoveTo (truck_loader , iTween.Hash("x",-4.9f,"time",6f,"islocal",true,"easetype",iTween.EaseType.linear));
		// 6.3 s outlasts the 6 s move. After reparenting to home_scene, the logs no longer follow
		// their previous parent when the truck leaves.
		yield return new WaitForSeconds (6.3f);
		log1.transform.parent = GameObject.Find ("home_scene").transform;
		// delay 1.5 holds each straightening until 1.5 s after the reparent.
		iTween.RotateTo (log1 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		// Only log1 pulses here; each cutting coroutine starts the pulse on the next log when it
		// finishes.
		iTween.ScaleTo (log1 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameObject.Find ("sound1").GetComponent<AudioSource> ().Play ();
		log2.transform.parent = GameObject.Find ("home_scene").transform;
		iTween.RotateTo (log2 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		log3.transform.parent = GameObject.Find ("home_scene").transform;
		iTween.RotateTo (log3 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		log4.transform.parent = GameObject.Find ("home_scene").transform;
		iTween.RotateTo (log4 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		log5.transform.parent = GameObject.Find ("home_scene").transform;
		iTween.RotateTo (log5 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		log6.transform.parent = GameObject.Find ("home_scene").transform;
		iTween.RotateTo (log6 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		log7.transform.parent = GameObject.Find ("home_scene").transform;
		iTween.RotateTo (log7 , iTween.Hash("z",3f,"time",1f,"delay",1.5f,"easetype",iTween.EaseType.linear));
		// Gud1 and the pulsing hand4 mark the logs as ready for the first cutlog.
		GameObject.Find ("Gud1").GetComponent<ParticleSystem> ().Play ();
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (truck_loader , iTween.Hash("x",19.5f,"y",-1.9,"time",6.2f,"islocal",true,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Starts sawing log1. It swaps hint hand4 for hand5 and slides the log in 0.5 s to the machine
	/// at local (-5.95, -0.7); the slide's completion runs cutting.
	/// </summary>
	public void cutlog()
	{
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log1 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting","OnCompleteTarget",this.gameObject));
	}
	/// <summary>
	/// Saw timeline for log1, about 19.8 s. The machine shakes for 7 s while log1 shrinks and feeds
	/// to x -3.03; newlog appears at 7.2 s; a second 8 s shake starts at 11.7 s while log1 returns
	/// and newlog1 slides out; log1 is hidden at 19.6 s and newlog1 shown at 19.8 s. cutting1 and
	/// cutting3..cutting7 repeat this for later logs with small timing and y differences.
	/// </summary>
	IEnumerator cutting()
	{
		hand5.SetActive (false);
		GameObject.Find ("p1").GetComponent<ParticleSystem> ().Play ();
		// The machine is looked up by the name cutter_machine each time rather than through the
		// cutter_machine field, so an object with that name must be active.
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		// The log halves in size over 1 s while it feeds through.
		iTween.ScaleTo (log1 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log1 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		// 7.2 s outlasts the 7.1 s feed move, so newlog appears only after log1 has stopped.
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog , iTween.Hash("x",4.72f,"y",-1.45f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		// The renderer is enabled in the same frame the move starts, so the piece is seen from its
		// start position.
		newlog.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		// log1 returns over 7.6 s and newlog1 travels for 7.7 s; the 7.9 s wait outlasts both, so
		// log1 is hidden only after both have stopped.
		iTween.MoveTo (log1 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",7.6f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog1 , iTween.Hash("x",-0.46f,"y",-1.78f,"time",7.7f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.9f);
		log1.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog1.GetComponent<SpriteRenderer> ().enabled = true;
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (log2 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		// Written last, so the chain marks log1 as due for the whole 19.8 s; after this,
		// cutinglog2 is the only false flag.
		GameManager.Instance.cutinglog1 = true;
		GameManager.Instance.cutinglog2 = false;
	}
	/// <summary>
	/// Same as cutlog, but for log2. Its completion runs cutting1, whose second phase lasts 8.1 s,
	/// about 20.1 s in all.
	/// </summary>
	public void cutlog2()
	{
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log2 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting1","OnCompleteTarget",this.gameObject));
	}
	IEnumerator cutting1()
	{
		hand5.SetActive (false);
		GameObject.Find ("p2").GetComponent<ParticleSystem> ().Play ();
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (log2 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log2 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog2 , iTween.Hash("x",4.72f,"y",-1.25f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		newlog2.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (log2 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog3 , iTween.Hash("x",-0.46f,"y",-1.62f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (8.2f);
		log2.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog3.GetComponent<SpriteRenderer> ().enabled = true;
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (log3 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.cutinglog2 = true;
		GameManager.Instance.cutinglog3 = false;
	}
	public void cutlog3()
	{
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log3 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting3","OnCompleteTarget",this.gameObject));
	}
	IEnumerator cutting3()
	{
		hand5.SetActive (false);
		GameObject.Find ("p3").GetComponent<ParticleSystem> ().Play ();
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (log3 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log3 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog4 , iTween.Hash("x",4.72f,"y",-1.59f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		newlog4.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (log3 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog5 , iTween.Hash("x",-0.46f,"y",-1.45f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (8.2f);
		log3.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog5.GetComponent<SpriteRenderer> ().enabled = true;
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (log4 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.cutinglog3 = true;
		GameManager.Instance.cutinglog4 = false;
	}
	/// <summary>
	/// For logs 4 to 7 the particle system pN is played here, when the click is handled, rather
	/// than in the cutting coroutine, so it starts 0.5 s earlier relative to the saw than p1..p3
	/// do.
	/// </summary>
	public void cutlog4()
	{
		GameObject.Find ("p4").GetComponent<ParticleSystem> ().Play ();
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log4 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting4","OnCompleteTarget",this.gameObject));
	}
	IEnumerator cutting4()
	{
		hand5.SetActive (false);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (log4 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log4 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog6 , iTween.Hash("x",4.72f,"y",-1.45f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		newlog6.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (log4 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog7 , iTween.Hash("x",-0.46f,"y",-1.78f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (8.2f);
		log4.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog7.GetComponent<SpriteRenderer> ().enabled = true;
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (log5 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.cutinglog4 = true;
		GameManager.Instance.cutinglog5 = false;
	}
	public void cutlog5()
	{
		GameObject.Find ("p5").GetComponent<ParticleSystem> ().Play ();
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log5 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting5","OnCompleteTarget",this.gameObject));
	}
	IEnumerator cutting5()
	{
		hand5.SetActive (false);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (log5 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log5 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog8 , iTween.Hash("x",4.72f,"y",-1.45f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		newlog8.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (log5 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog9 , iTween.Hash("x",-0.46f,"y",-1.78f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (8.2f);
		log5.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog9.GetComponent<SpriteRenderer> ().enabled = true;
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (log6 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.cutinglog5 = true;
		GameManager.Instance.cutinglog6 = false;
	}
	public void cutlog6()
	{
		GameObject.Find ("p6").GetComponent<ParticleSystem> ().Play ();
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log6 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting6","OnCompleteTarget",this.gameObject));
	}
	IEnumerator cutting6()
	{
		hand5.SetActive (false);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (log6 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log6 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog10 , iTween.Hash("x",4.72f,"y",-1.45f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		newlog10.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (log6 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog11 , iTween.Hash("x",-0.46f,"y",-1.78f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (8.2f);
		log6.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog11.GetComponent<SpriteRenderer> ().enabled = true;
		hand4.SetActive (true);
		iTween.ScaleTo (hand4 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (log7 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.cutinglog6 = true;
		GameManager.Instance.cutinglog7 = false;
	}
	public void cutlog7()
	{
		GameObject.Find ("p7").GetComponent<ParticleSystem> ().Play ();
		hand4.SetActive (false);
		hand5.SetActive (true);
		iTween.ScaleTo (hand5 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo (log7 , iTween.Hash("x",-5.95f,"y",-0.7,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","cutting7","OnCompleteTarget",this.gameObject));
	}
	/// <summary>
	/// Final saw. It follows the same timeline as the others, but there is no next log, so hand4 is
	/// hidden at the start and never brought back.
	/// </summary>
	IEnumerator cutting7()
	{
		hand5.SetActive (false);
		hand4.SetActive (false);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 7f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (log7 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (log7 , iTween.Hash("x",-3.03f,"y",-0.55,"time",7.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (7.2f);
		iTween.MoveTo (newlog12 , iTween.Hash("x",4.72f,"y",-1.45f,"time",4f,"islocal",true,"easetype",iTween.EaseType.linear));
		newlog12.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds (4.5f);
		iTween.ShakeRotation (GameObject.Find ("cutter_machine"), iTween.Hash ("amount", new Vector3 (5f, 5f, 5f), "time", 8f, "islocal", true, "easetype", iTween.EaseType.spring));
		GameObject.Find ("sound2").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (log7 , iTween.Hash("x",-5.9f,"y",-0.73f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (newlog13 , iTween.Hash("x",-0.46f,"y",-1.78f,"time",8.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (8.2f);
		log7.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		newlog13.GetComponent<SpriteRenderer> ().enabled = true;
		// Only cutinglog7 is written; there is no eighth flag to clear, so all seven end true.
		GameManager.Instance.cutinglog7 = true;
		GameObject.Find ("Gud2").GetComponent<ParticleSystem> ().Play ();
		btn2.SetActive (true);
		iTween.ScaleTo (btn2 , iTween.Hash("x",1.3f,"y",1.3f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		// All fourteen cut pieces are deactivated once the btn2 reward appears.
		newlog.SetActive (false);
		newlog2.SetActive (false);
		newlog4.SetActive (false);
		newlog6.SetActive (false);
		newlog8.SetActive (false);
		newlog10.SetActive (false);
		newlog12.SetActive (false);
		newlog1.SetActive (false);
		newlog3.SetActive (false);
		newlog5.SetActive (false);
		newlog7.SetActive (false);
		newlog9.SetActive (false);
		newlog11.SetActive (false);
		newlog13.SetActive (false);
	}
	/// <summary>
	/// Plays the AudioSource on the object named buttonsound and does nothing else, so any button
	/// event can call it.
	/// </summary>
	public void addsound()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
	}
	/// <summary>
	/// Places b1 and arms b2. i becomes 1, b1's collider goes off and b2's comes on, b1 moves to
	/// its slot, hand7 jumps to the spot for b2, and b2 starts pulsing. The move's completion runs
	/// frame_visibility, which does nothing until i reaches 16. setb2..setb15 repeat this one piece
	/// further each, and only setb1 also hides hand6.
	/// </summary>
	public void setb1()
	{
		i = 1;
		b1.GetComponent<BoxCollider> ().enabled = false;
		b2.GetComponent<BoxCollider> ().enabled = true;
		// Worked example: after setb5, i is 5 when this tween completes. frame_visibility compares
		// 5 with 16 and with 17, matches neither, and returns at once.
		iTween.MoveTo (b1 , iTween.Hash("x",-2.9f,"y",-1.2f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		// hand7 is repositioned instantly, then its pulse is started again on the next line.
		hand7.transform.localPosition = new Vector2 (-0.28f, 0.49f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b2 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		hand6.SetActive (false);
	}
	public void setb2()
	{
		i = 2;
		b2.GetComponent<BoxCollider> ().enabled = false;
		b3.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b2 , iTween.Hash("x",-3.6f,"y",-0.82f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-0.65f, 1.52f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b3 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb3()
	{
		i = 3;
		b3.GetComponent<BoxCollider> ().enabled = false;
		b4.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b3 , iTween.Hash("x",-3.94f,"y",-1.11f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-3.82f, 1.52f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b4 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb4()
	{
		i = 4;
		b4.GetComponent<BoxCollider> ().enabled = false;
		b5.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b4 , iTween.Hash("x",-7.02f,"y",-0.97f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-4.12f, 0.49f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b5 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb5()
	{
		i = 5;
		b5.GetComponent<BoxCollider> ().enabled = false;
		b6.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b5 , iTween.Hash("x",-7.38f,"y",-0.97f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-4.7f, 0.49f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b6 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb6()
	{
		i = 6;
		b6.GetComponent<BoxCollider> ().enabled = false;
		b7.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b6 , iTween.Hash("x",-8f,"y",-0.94f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-2.42f, 1.07f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b7 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb7()
	{
		i = 7;
		b7.GetComponent<BoxCollider> ().enabled = false;
		b8.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b7 , iTween.Hash("x",-5.32f,"y",-1.2f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-2.42f, 2.25f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b8 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb8()
	{
		i = 8;
		b8.GetComponent<BoxCollider> ().enabled = false;
		b9.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b8 , iTween.Hash("x",-5.55f,"y",-0.21f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-2.49f, 2.71f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b9 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb9()
	{
		i = 9;
		b9.GetComponent<BoxCollider> ().enabled = false;
		b10.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b9 , iTween.Hash("x",-5.46f,"y",0.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-2.16f, 2.78f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b10 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb10()
	{
		i = 10;
		b10.GetComponent<BoxCollider> ().enabled = false;
		b11.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b10 , iTween.Hash("x",-5.47f,"y",0.01f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-1.77f, 3.95f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b11 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb11()
	{
		i = 11;
		b11.GetComponent<BoxCollider> ().enabled = false;
		b12.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b11 , iTween.Hash("x",-4.21f,"y",1.21f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-1.77f, 3.15f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b12 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb12()
	{
		i = 12;
		b12.GetComponent<BoxCollider> ().enabled = false;
		b13.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b12 , iTween.Hash("x",-4.39f,"y",0.57f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-1.77f, 2.71f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b13 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb13()
	{
		i = 13;
		b13.GetComponent<BoxCollider> ().enabled = false;
		b14.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b13 , iTween.Hash("x",-4.7f,"y",0.38f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-3.8f, 3.42f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b14 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb14()
	{
		i = 14;
		b14.GetComponent<BoxCollider> ().enabled = false;
		b15.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b14 , iTween.Hash("x",-6.74f,"y",1.13f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-3.27f, 2.71f);
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b15 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	public void setb15()
	{
		i = 15;
		b15.GetComponent<BoxCollider> ().enabled = false;
		b16.GetComponent<BoxCollider> ().enabled = true;
		iTween.MoveTo (b15 , iTween.Hash("x",-6.34f,"y",0.75f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		hand7.transform.localPosition = new Vector2 (-3.27f, 2.71f);
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (hand7 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.ScaleTo (b16 , iTween.Hash("x",1f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	/// <summary>
	/// Last piece. It hides hand7, sets i to 16, and enables no further collider. When b16's move
	/// completes, frame_visibility takes its i == 16 branch and brings in the rope.
	/// </summary>
	public void setb16()
	{
		hand7.SetActive (false);
		i = 16;
		b16.GetComponent<BoxCollider> ().enabled = false;
		iTween.MoveTo (b16 , iTween.Hash("x",-6.17f,"y",0.46f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","frame_visibility","OnCompleteTarget",this.gameObject));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		hand7.transform.localPosition = new Vector2 (-3.27f, 2.71f);
	}
	/// <summary>
	/// Completion handler shared by all the b moves, and also started directly by ropevisible11. It
	/// reads i when it runs. At 16 it shows the rope with a sound and hint hand27. At 17 it hides
	/// the rope and switches to the frame phase: sheets, glue, brush, hints hand9 and hand10, and
	/// Gud3. Any other value falls through both checks, and the coroutine ends immediately.
	/// </summary>
	IEnumerator frame_visibility()
	{
		if (i == 16) {
			print ("i is 16");
			rope.transform.localPosition = new Vector2 (3.87f, -1.32f);
			GameObject.Find ("ropesound").GetComponent<AudioSource> ().Play ();
			hand27.SetActive (true);
			// After this wait i is read again, so if ropevisible11 has set it to 17 within those 2
			// s, this same run also executes the frame branch below.
			yield return new WaitForSeconds (2f);
		}
		// Reached through ropevisible11's direct StartCoroutine, or by any b tween that finishes
		// after i has become 17.
		if (i == 17) {
			hand27.SetActive (false);
			hand10.SetActive (true);
			iTween.ScaleTo (hand10 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			hand9.SetActive (true);
			iTween.ScaleTo (hand9 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
			GameObject.Find ("Gud3").GetComponent<ParticleSystem> ().Play ();
			rope.SetActive (false);
			frame.SetActive (true);
			sheet1.SetActive (true);
			sheet2.SetActive (true);
			sheet3.SetActive (true);
			sheet4.SetActive (true);
			sheet5.SetActive (true);
			sheet6.SetActive (true);
			sheet7.SetActive (true);
			sheet8.SetActive (true);
			glue.SetActive (true);
			gluebowl.SetActive (true);
			brush.SetActive (true);
			newlog1.GetComponent<SpriteRenderer> ().enabled = false;
			newlog3.GetComponent<SpriteRenderer> ().enabled = false;
			newlog5.GetComponent<SpriteRenderer> ().enabled = false;
			newlog7.GetComponent<SpriteRenderer> ().enabled = false;
			newlog9.GetComponent<SpriteRenderer> ().enabled = false;
			newlog11.GetComponent<SpriteRenderer> ().enabled = false;
			newlog13.GetComponent<SpriteRenderer> ().enabled = false;
		}
	}
	/// <summary>
	/// Places sheet1 at local (15.96, 2.12), starts sheet2's pulse, and advances the fsheet chain.
	/// secondsheet..sevensheet each place their sheet about 0.27 lower in y, set it once to scale
	/// (0.72, 1), and start the pulse on the next sheet; sheet1 gets no scale change here.
	/// </summary>
	public void firstsheet()
	{
		hand10.SetActive (false);
		iTween.MoveTo (sheet1 , iTween.Hash("x",15.96f,"y",2.12f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		// The pulse on sheet2 grows it to x 1 and y 1.2 and repeats; secondsheet then starts a
		// one-shot ScaleTo on sheet2.
		iTween.ScaleTo (sheet2 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet1 = true;
		GameManager.Instance.fsheet2 = false;
	}
	public void secondsheet()
	{
		iTween.MoveTo (sheet2 , iTween.Hash("x",15.95f,"y",1.86f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet2 , iTween.Hash("x",0.72f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (sheet3 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet2 = true;
		GameManager.Instance.fsheet3 = false;
	}
	public void thirdsheet()
	{
		iTween.MoveTo (sheet3 , iTween.Hash("x",15.95f,"y",1.58f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet3 , iTween.Hash("x",0.72f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (sheet4 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet3 = true;
		GameManager.Instance.fsheet4 = false;
	}
	public void forthsheet()
	{
		iTween.MoveTo (sheet4 , iTween.Hash("x",16.01f,"y",1.3f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet4 , iTween.Hash("x",0.72f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (sheet5 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet4 = true;
		GameManager.Instance.fsheet5 = false;
	}
	public void fifthsheet()
	{
		iTween.MoveTo (sheet5 , iTween.Hash("x",15.96f,"y",1.03f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet5 , iTween.Hash("x",0.72f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (sheet6 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet5 = true;
		GameManager.Instance.fsheet6 = false;
	}
	public void sixsheet()
	{
		iTween.MoveTo (sheet6 , iTween.Hash("x",16.02f,"y",0.74f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet6 , iTween.Hash("x",0.72f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (sheet7 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet6 = true;
		GameManager.Instance.fsheet7 = false;
	}
	public void sevensheet()
	{
		iTween.MoveTo (sheet7 , iTween.Hash("x",16.02f,"y",0.46f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet7 , iTween.Hash("x",0.72f,"y",1f,"time",1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo (sheet8 , iTween.Hash("x",1f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		GameManager.Instance.fsheet7 = true;
		GameManager.Instance.fsheet8 = false;
	}
	/// <summary>
	/// Last sheet. Its final scale keeps y at 1.2 where the others use 1, it leaves all eight
	/// fsheet flags true, and it swaps hint hand9 for hand8, which glue_spread hides.
	/// </summary>
	public void eightsheet()
	{
		iTween.MoveTo (sheet8 , iTween.Hash("x",15.94f,"y",0.19f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("pick").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo (sheet8 , iTween.Hash("x",0.72f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear));
		GameManager.Instance.fsheet8 = true;
		hand9.SetActive (false);
		hand8.SetActive (true);
		iTween.ScaleTo (hand8 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	/// <summary>
	/// Runs the brush along three iTweenPath paths, started at 0, 2 and 3 s, then moves it linearly
	/// to local (-11.2, -1.94) starting at 3.5 s. That last move completes about 4.5 s after the
	/// call and starts glue_visibility. path1..path3 must exist as iTweenPath components in the
	/// scene.
	/// </summary>
	public void glue_spread()
	{
		iTween.MoveTo (brush, iTween.Hash ("path", iTweenPath.GetPath ("path1"), "time", 1));
		iTween.MoveTo (brush, iTween.Hash ("path", iTweenPath.GetPath ("path2"), "time", 1, "delay", 2));
		iTween.MoveTo (brush, iTween.Hash ("path", iTweenPath.GetPath ("path3"), "time", 1, "delay", 3));
		// Each delay counts from this call, like the delays of the path moves above, not from the
		// end of the previous move.
		iTween.MoveTo (brush , iTween.Hash("x",-11.2f,"y",-1.94f,"time",1f,"delay",3.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","glue_visibility","OnCompleteTarget",this.gameObject));
		hand8.SetActive (false);
	}
	/// <summary>
	/// Timeline after the brush stops: the glue lines show at 1.5 s; the brush, glue and bowl are
	/// hidden and pencile with a pulsing hand11 is shown at 3.5 s; the hint and glue lines are
	/// hidden at 6.7 s; and hand9 pulses again at 11.3 s as the hint for the next step.
	/// </summary>
	IEnumerator glue_visibility()
	{
		print ("make glue visible");
		yield return new WaitForSeconds (1.5f);
		glue_line2.SetActive (true);
		glue_line1.SetActive (true);
		glue_line3.SetActive (true);
		glue_line4.SetActive (true);
		yield return new WaitForSeconds (2f);
		brush.SetActive (false);
		GameObject.Find ("start").GetComponent<AudioSource> ().Play ();
		pencile.SetActive (true);
		iTween.ScaleTo (hand11 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		hand11.SetActive (true);
		glue.SetActive (false);
		gluebowl.SetActive (false);
		yield return new WaitForSeconds (3.2f);
		hand11.SetActive (false);
		glue_line2.SetActive (false);
		glue_line1.SetActive (false);
		glue_line3.SetActive (false);
		glue_line4.SetActive (false);
		yield return new WaitForSeconds (4.6f);
		hand9.SetActive (true);
		iTween.ScaleTo (hand9 , iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	}
	/// <summary>
	/// Snaps door to its final spot (-6.35, -1.28) and removes its Drag so it stays there. It also
	/// brings window to the shared entry point (-9.86, -1.28) for the next placement.
	/// </summary>
	public void doorcome()
	{
		iTween.MoveTo (door , iTween.Hash("x",-6.35f,"y",-1.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (window , iTween.Hash("x",-9.86f,"y",-1.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		Destroy (door.GetComponent<Drag> ());
	}
	/// <summary>
	/// Final step. It snaps window into place, slides charac in, plays the last sound and two
	/// particle rewards, removes window's Drag, and shows homebtn.
	/// </summary>
	public void windowcome()
	{
		iTween.MoveTo (window , iTween.Hash("x",-4.78f,"y",-0.99f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo (charac , iTween.Hash("x",-9.19f,"y",-1.28f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("lastsound").GetComponent<AudioSource> ().Play ();
		Destroy (window.GetComponent<Drag> ());
		GameObject.Find ("Gud4").GetComponent<ParticleSystem> ().Play ();
		homebtn.SetActive (true);
		GameObject.Find ("Gud5").GetComponent<ParticleSystem> ().Play ();
	}
	/// <summary>
	/// Loads the scene at build index 0. LoadLevel returns to this method, so the
	/// DorbeVan.ShowUnityAd call on the next line still runs before it exits.
	/// </summary>
	public void homebuttonclick()
	{
		Application.LoadLevel (0);
		DorbeVan.ShowUnityAd ();
	}
	/// <summary>
	/// Shrinks rope1 to half size and advances the r chain by writing r1 true and r2 false.
	/// ropevisible2..ropevisible10 do the same for the next rope and flag pair, and each scale
	/// tween's completion only reaches adddragtorope.
	/// </summary>
	public void ropevisible1()
	{
		iTween.ScaleTo (rope1 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r1 = true;
		GameManager.Instance.r2 = false;
	}
	public void ropevisible2()
	{
		iTween.ScaleTo (rope2 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r2 = true;
		GameManager.Instance.r3 = false;
	}
	public void ropevisible3()
	{
		iTween.ScaleTo (rope3 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r3 = true;
		GameManager.Instance.r4 = false;
	}
	public void ropevisible4()
	{
		iTween.ScaleTo (rope4 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		// Here the next flag is cleared before r4 is set; the two writes touch different flags, so
		// their order has no effect.
		GameManager.Instance.r5 = false;
		GameManager.Instance.r4 = true;
	}
	public void ropevisible5()
	{
		iTween.ScaleTo (rope5 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r6 = false;
		GameManager.Instance.r5 = true;
	}
	public void ropevisible6()
	{
		iTween.ScaleTo (rope6 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r6 = true;
		GameManager.Instance.r7 = false;
	}
	public void ropevisible7()
	{
		iTween.ScaleTo (rope7 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r7 = true;
		GameManager.Instance.r8 = false;
	}
	public void ropevisible8()
	{
		iTween.ScaleTo (rope8 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r8 = true;
		GameManager.Instance.r9 = false;
	}
	public void ropevisible9()
	{
		iTween.ScaleTo (rope9 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r9 = true;
		GameManager.Instance.r10 = false;
	}
	public void ropevisible10()
	{
		iTween.ScaleTo (rope10 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r10 = true;
		GameManager.Instance.r11 = false;
	}
	/// <summary>
	/// Last rope. r11 true leaves no r flag false, and i = 17 followed by a direct start of
	/// frame_visibility switches to the frame phase without waiting for the rope tween.
	/// </summary>
	public void ropevisible11()
	{
		iTween.ScaleTo (rope11 , iTween.Hash("x",0.5f,"y",0.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","adddragtorope","OnCompleteTarget",this.gameObject));
		GameManager.Instance.r11 = true;
		// i must be set before StartCoroutine, because the coroutine runs up to its first yield
		// inside that call and reads i there.
		i = 17;
		StartCoroutine ("frame_visibility");
	}
	/// <summary>
	/// Starts the first scroll: Update moves bg1 while move_troly is true. Clearing move_troly1
	/// keeps the two scroll branches from running together.
	/// </summary>
	public void modownWrk()
	{
		GameManager.Instance.move_troly = true;
		GameManager.Instance.move_troly1 = false;
		character.GetComponent<Animator> ().enabled = true;
	}
	/// <summary>
	/// Stops the first scroll where it is and freezes the character animation; a later modownWrk
	/// resumes from the current bg1 position.
	/// </summary>
	public void moUPWrk()
	{
		GameManager.Instance.move_troly = false;
		GameManager.Instance.move_troly1 = false;
		character.GetComponent<Animator> ().enabled = false;
	}
	/// <summary>
	/// Starts the second scroll toward x -27. Unlike modownWrk, it leaves move_troly untouched.
	/// </summary>
	public void modownWrk1()
	{
		GameManager.Instance.move_troly1 = true;
		character.GetComponent<Animator> ().enabled = true;
	}
	/// <summary>
	/// Pauses the second scroll. The b pieces appear only once that scroll passes x -26.
	/// </summary>
	public void moUPWrk1()
	{
		GameManager.Instance.move_troly1 = false;
		character.GetComponent<Animator> ().enabled = false;
	}
}
