/*
 * Counts the dots touched by this object, when it is tagged "point", across twelve tracing stages.
 * When a stage's count is reached, it closes that stage and opens the next through the GameManager
 * sketch flags. A stage takes dots only while its sketch flag is false. Start opens stage one and
 * locks stages two to six. Here, stages seven to twelve are opened only by the stage before them.
 * Each finished stage shows a pulsing hand hint for a few seconds and reveals the next picture
 * piece: frame1 through wood_piece, frame2 to frame6 through b, then rightframe1 to rightframe6
 * through c.
 */
using UnityEngine;
using System.Collections;

public class pencile_collider : MonoBehaviour {
	
	public GameObject cutter2;
	public GameObject frame1;
	/// <summary>
	/// Dot counters, one per stage, all starting at 0 (j too, since fields start zeroed): i stage
	/// one, j two, m three, n four, o five, p six, q seven, r eight, s nine, t ten, u eleven, v
	/// twelve.
	/// </summary>
	int j;
	int i=0;
	int m=0;

	/// <summary>
	/// Counts wood_piece calls; only the call made while k is 1 reveals frame1.
	/// </summary>
	int k=1;
	/// <summary>
	/// Next "frame" suffix to reveal. It starts at 2 because frame1 comes from wood_piece; stages
	/// two to six use frame2 to frame6 and leave b at 7.
	/// </summary>
	int b=2;
	/// <summary>
	/// Next "rightframe" suffix. Stages seven to eleven reveal rightframe1 to rightframe5 and step
	/// it; stage twelve reveals rightframe6 without stepping.
	/// </summary>
	int c=1;
	int n=0;
	int o=0;
	int p=0;
	int q=0;
	int r=0;
	int s=0;
	int t=0;
	int u=0;
	int v=0;

	/// <summary>
	/// Hint objects shown when a stage finishes, from hand12 for stage one to hand23 for stage
	/// twelve.
	/// </summary>
	public GameObject hand12;
	public GameObject hand13;
	public GameObject hand14;
	public GameObject hand15;
	public GameObject hand16;
	public GameObject hand17;
	public GameObject hand18;
	public GameObject hand19;
	public GameObject hand20;
	public GameObject hand21;
	public GameObject hand22;
	public GameObject hand23;
	public GameObject hand24;



	/// <summary>
	/// Opens stage one and locks stages two to six. The flags for stages seven to twelve are not
	/// set here, so they keep whatever GameManager already holds.
	/// </summary>
	void  Start() {
		GameManager.Instance.sketch1 = false;
		GameManager.Instance.sketch2 = true;
		GameManager.Instance.sketch3 = true;
		GameManager.Instance.sketch4 = true;
		GameManager.Instance.sketch5 = true;
		GameManager.Instance.sketch6 = true;
	}

	/// <summary>
	/// Waits 0.2 s and adds a Drag component to cutter2. After another 0.1 s it enables cutter2's
	/// BoxCollider, so the collider turns on only once Drag is attached. Each run adds one more
	/// Drag.
	/// </summary>
	IEnumerator adddragtocutter1(){
		yield return new WaitForSeconds(0.2f);
		cutter2.AddComponent<Drag> ();
		yield return new WaitForSeconds (0.1f);
		cutter2.GetComponent<BoxCollider> ().enabled = true;
	}

	// Update is called once per frame
	void Update () {
		
	
	}

	/// <summary>
	/// Runs as a coroutine so the finishing hit waits, then hides its hand hint. Each block needs this
	/// object tagged "point" and the stage's sketch flag false. The tags are spelled unevenly
	/// ("dot3", "dot10" against "dots4"), so a tag must be matched exactly.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other) {
		//collider with dots
		if(transform.tag=="point" && other.transform.tag=="dots"&&GameManager.Instance.sketch1==false)
		{
			Debug.Log ("collision");
			// Showing the dot's sprite marks it as traced. Disabling its collider stops a second
			// touch from counting it again, so each counter counts distinct dots.
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			i+=1;
			// On the 16th dot the stage closes. Setting sketch1 true makes the test above reject
			// any later dots, so i stays at 16.
			if (i==16){

				// Started by name so it runs on its own; on this first finish it reveals frame1
				// after 0.1 s.
				StartCoroutine("wood_piece");
				GameManager.Instance.sketch1=true;
				GameManager.Instance.sketch2=false;
				hand12.SetActive (true);
				// Grows the hint toward 1.2 scale over each second and restarts from its starting
				// size, until the hand is hidden below.
				iTween.ScaleTo(hand12,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				// Only the finishing hit waits 6 seconds and then hides the hint, so the hint stays
				// its full time however fast the dots are traced.
				yield return new WaitForSeconds(6);
				hand12.SetActive (false);
			}
		}
		//collider with dots2
		if(transform.tag=="point" && other.transform.tag=="dots2"&&GameManager.Instance.sketch2==false)
		{
			Debug.Log ("collision2");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
		
			j+=1;
			// The flag swap (sketch2 true, sketch3 false) moves input to the "dot3" dots.
			if (j==16) {
				StartCoroutine("wood_piece");
				GameManager.Instance.sketch2=true;
				GameManager.Instance.sketch3=false;
				GameManager.Instance.a3=true;
				GameManager.Instance.a1=false;
				hand13.SetActive (true);
				iTween.ScaleTo(hand13,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				// With b at 2 this shows frame2 and enables its collider. Find returns only active
				// objects, so frame2 must be active under that exact name.
				GameObject.Find ("frame"+b).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("frame"+b).GetComponent<SpriteRenderer> ().enabled = true;
				// Stepping b here lets stages three to six reveal frame3 to frame6 in turn.
				b+=1;
				yield return new WaitForSeconds(6);
				hand13.SetActive (false);
			}

		}

		// Stage three listens for tag "dot3", finishes at 10 dots and reveals frame3.
		if(transform.tag=="point" && other.transform.tag=="dot3"&&GameManager.Instance.sketch3==false)
		{
			Debug.Log ("collision3");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			m+=1;
			if (m==10) {
				StartCoroutine("wood_piece");
				GameManager.Instance.sketch3=true;
				GameManager.Instance.sketch4=false;
				GameManager.Instance.a5=true;
				hand14.SetActive (true);
				iTween.ScaleTo(hand14,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("frame"+b).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("frame"+b).GetComponent<SpriteRenderer> ().enabled = true;
				b+=1;

				yield return new WaitForSeconds(6);
				hand14.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dots4"&&GameManager.Instance.sketch4==false)
		{
			Debug.Log ("collision4");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			n+=1;
			// Stage four finishes at 10 dots and reveals frame4.
			if (n==10) {
			StartCoroutine("wood_piece");
			GameManager.Instance.sketch4=true;
			GameManager.Instance.sketch5=false;
			GameManager.Instance.a6=true;
				hand15.SetActive (true);
				iTween.ScaleTo(hand15,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("frame"+b).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("frame"+b).GetComponent<SpriteRenderer> ().enabled = true;
				b+=1;

				yield return new WaitForSeconds(6);
				hand15.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dots5"&&GameManager.Instance.sketch5==false)
		{
			Debug.Log ("collision5");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			o+=1;
			// Stage five finishes at 10 dots and reveals frame5.
			if (o==10) {

				StartCoroutine("wood_piece");
				GameManager.Instance.sketch5=true;
				GameManager.Instance.sketch6=false;
			GameManager.Instance.a7=true;

				hand16.SetActive (true);
				iTween.ScaleTo(hand16,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("frame"+b).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("frame"+b).GetComponent<SpriteRenderer> ().enabled = true;
				b+=1;

				yield return new WaitForSeconds(6);
				hand16.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dots6"&&GameManager.Instance.sketch6==false)
		{
			Debug.Log ("collision6");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			p+=1;
			// Stage six finishes at 8 dots and reveals frame6, which leaves b at 7.
			if (p==8) {
				StartCoroutine("wood_piece");
				GameManager.Instance.sketch6=true;
				GameManager.Instance.sketch7=false;
				GameManager.Instance.a9=true;
				GameManager.Instance.a10=true;
				hand17.SetActive (true);
				iTween.ScaleTo(hand17,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("frame"+b).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("frame"+b).GetComponent<SpriteRenderer> ().enabled = true;
				b+=1;

				yield return new WaitForSeconds(6);
				hand17.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dots7"&&GameManager.Instance.sketch7==false)
		{
			Debug.Log ("collision7");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			q+=1;
			// From stage seven on, finishing does not start wood_piece. It reveals rightframe
			// pieces by c instead, and with c at 1 this is rightframe1.
			if (q==16) {
				GameManager.Instance.sketch7=true;
				GameManager.Instance.sketch8=false;
				GameManager.Instance.a11=true;
				GameManager.Instance.a13=true;
				hand18.SetActive (true);
				iTween.ScaleTo(hand18,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("rightframe"+c).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("rightframe"+c).GetComponent<SpriteRenderer> ().enabled = true;
				c+=1;
				yield return new WaitForSeconds(6);
				hand18.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dots8"&&GameManager.Instance.sketch8==false)
		{
			Debug.Log ("collision8");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			r+=1;
			// Stage eight finishes at 16 dots and reveals rightframe2.
			if (r==16) {
				
				GameManager.Instance.sketch8=true;
				GameManager.Instance.sketch9=false;
				GameManager.Instance.a12=true;
				hand19.SetActive (true);
				iTween.ScaleTo(hand19,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("rightframe"+c).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("rightframe"+c).GetComponent<SpriteRenderer> ().enabled = true;
				c+=1;

				yield return new WaitForSeconds(6);
				hand19.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dots9"&&GameManager.Instance.sketch9==false)
		{
			Debug.Log ("collision9");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			s+=1;
			// Stage nine finishes at 12 dots and reveals rightframe3.
			if (s==12) {

				GameManager.Instance.sketch9=true;
				GameManager.Instance.sketch10=false;
				hand20.SetActive (true);
				iTween.ScaleTo(hand20,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameManager.Instance.a14=true;
				GameObject.Find ("rightframe"+c).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("rightframe"+c).GetComponent<SpriteRenderer> ().enabled = true;
				c+=1;

				yield return new WaitForSeconds(6);
				hand20.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dot10"&&GameManager.Instance.sketch10==false)
		{
			Debug.Log ("collision10");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			t+=1;
			// Stage ten, tagged "dot10", finishes at 10 dots and reveals rightframe4.
			if (t==10) {

				GameManager.Instance.sketch10=true;
				GameManager.Instance.sketch11=false;
				hand21.SetActive (true);
				iTween.ScaleTo(hand21,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameManager.Instance.a16=true;
				GameObject.Find ("rightframe"+c).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("rightframe"+c).GetComponent<SpriteRenderer> ().enabled = true;
				c+=1;
				yield return new WaitForSeconds(6);
				hand21.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dot11"&&GameManager.Instance.sketch11==false)
		{
			Debug.Log ("collision11");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			u+=1;
			// Stage eleven finishes at 11 dots, reveals rightframe5 and leaves c at 6.
			if (u==11) {
				GameManager.Instance.sketch11=true;
				GameManager.Instance.sketch12=false;
				hand22.SetActive (true);
				iTween.ScaleTo(hand22,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameManager.Instance.a17=true;
				GameObject.Find ("rightframe"+c).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("rightframe"+c).GetComponent<SpriteRenderer> ().enabled = true;
				c+=1;

				yield return new WaitForSeconds(6);
				hand22.SetActive (false);
			}

		}

		if(transform.tag=="point" && other.transform.tag=="dot12"&&GameManager.Instance.sketch12==false)
		{
			Debug.Log ("collision12");
			other.gameObject.GetComponent<SpriteRenderer>().enabled=true;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			v+=1;
			// The last stage closes sketch12 without opening another stage. It reveals rightframe6
			// with c unchanged and keeps its hint for 8 s instead of 6.
			if (v==8) {
				GameManager.Instance.sketch12=true;
					
				GameManager.Instance.a19=true;
				hand23.SetActive (true);
				iTween.ScaleTo(hand23,iTween.Hash("x",1.2f, "y",1.2f,"time",1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

				GameObject.Find ("rightframe"+c).GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("rightframe"+c).GetComponent<SpriteRenderer> ().enabled = true;
				Debug.Log ("a19"+GameManager.Instance.a19);
				yield return new WaitForSeconds(8);
				hand23.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Waits 0.1 s, then shows frame1's sprite only on the first call, while k is 1; every call
	/// steps k. Only stages one to six start it, so k reaches 7 after stage six.
	/// </summary>
	IEnumerator wood_piece(){
		yield return new WaitForSeconds (0.1f);
		if (k==1){
			GameObject.Find ("frame1").GetComponent<SpriteRenderer>().enabled=true;
		}
		k+=1;
		Debug.Log ("finish");

	}
}
