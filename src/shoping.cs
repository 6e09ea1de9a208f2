using UnityEngine;

public class shoping : MonoBehaviour {
	public GameObject tool1;
	public GameObject tool2;
	public GameObject tool3;
	public GameObject btn;
	public GameObject hand1;
	public GameObject hand2;
	public GameObject hand3;
	/// <summary>
	/// Counts store calls. Each store method adds one on the tap itself, before its move finishes,
	/// so tapping the same tool twice also counts.
	/// </summary>
	private int i;
	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BOTTOM);
		Camera.main.aspect=1.5f;    
		GameObject.Find("sound1").GetComponent<AudioSource>().Play();
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Stop();
		// Each tool pulses between its scale and 1.2 every second, bouncing back and forth.
		iTween.ScaleTo(tool1, iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.ScaleTo(tool2, iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.ScaleTo(tool3, iTween.Hash("x",1.2f,"y",1.2f,"time",1f,"easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		// The button stays locked until count sees i at exactly 3.
		btn.GetComponent<UnityEngine.UI.Button> ().interactable = false;
	
	}
	
	public  void store()
	{
		GameObject.Find("hand").transform.localPosition=new Vector3(-17.86f,-0.89f);
		
		// When the one-second move ends, iTween calls count on this object, so the unlock check
		// runs once per finished move rather than once per tap.
		iTween.MoveTo(tool1,iTween.Hash("x",-1.92f,"y",-2.54f,"time",1f,"islocal" ,true,"easetype", iTween.EaseType.easeInOutBack,"oncomplete","count","OnCompleteTarget", this.gameObject));
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();
		// Scaling the tool back to 1 here is how the tapped tool leaves its pulse.
		iTween.ScaleTo(GameObject.Find("tool1"),iTween.Hash("scale",new Vector3(1,1,1),"Time",0.1f));
		i++;
		
		Debug.Log("i="+i);
		
	}
	public void store1()
	{
		GameObject.Find("hand").transform.localPosition=new Vector3(-17.86f,-0.89f);
		
		iTween.MoveTo(tool2,iTween.Hash("x",-1.56f,"y",-2.41f,"time",1f,"islocal" ,true,"easetype", iTween.EaseType.easeInOutBack,"oncomplete","count","OnCompleteTarget", this.gameObject));
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("tool2"),iTween.Hash("scale",new Vector3(1,1,1),"Time",0.1f));
		
		i++;
		Debug.Log("i="+i);
		GameObject.Find("hand").transform.localPosition=new Vector3(-17.86f,-0.89f);
		
	}
	public void store2()
	{
		GameObject.Find("hand").transform.localPosition=new Vector3(-17.86f,-0.89f);
		
		// This works like store, but with tool3 and its own target position.
		iTween.MoveTo(tool3,iTween.Hash("x",-2.08f,"y",-2.61f,"time",1f,"islocal" ,true,"easetype", iTween.EaseType.easeInOutBack,"oncomplete","count","OnCompleteTarget", this.gameObject));
		GameObject.Find("sound2").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("tool3"),iTween.Hash("scale",new Vector3(1,1,1),"Time",0.1f));
		
		i++;
		Debug.Log("i="+i);
	}
	
	public void count()
	{
		// i counts the tools placed, so the button unlocks once all three are in.
		if(i==3)
		{
			btn.GetComponent<UnityEngine.UI.Button>().interactable = true;
			// The unlocked button pulses like the tools did, and the Gud particles that Start
			// stopped now play.
			iTween.ScaleTo(btn,iTween.Hash("x",1.3f,"y",1.3f,"time",1f,"easetype", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}
	}
}
