/*
 * Holds one shared set of public true/false flags and a single Vector3 position for the whole
 * running game. The only copy lives in a static field and is reached through Instance, so values
 * written in one scene can still be read after another scene loads. Callers read and assign the
 * fields directly, and no member here sets or resets them.
 */
using UnityEngine;
using UnityEngine.UI;
 
/// <summary>
/// This is a plain C# class, not a MonoBehaviour. Unity does not create it, attach it to a
/// GameObject or destroy it when a scene unloads, so the object stays alive as long as the static
/// reference holds it.
/// </summary>
public class GameManager{
	//DO NOT TOUCH THIS!!!!! THIS IS A CLASS FOR GETTING PASS THE DATA BETWEEN SCENE
	private static GameManager instance;
 
  /// <summary>
  /// Every flag starts as false, the default for a bool field, until some caller assigns it through
  /// Instance.
  /// </summary>
  public bool b_cutterTree1;
  public bool b_cutterTree2;
  public bool c_cutterTree1;
  public bool c_cutterTree2;
  public bool a_cutterTree3;
  public bool b_cutterTree3;
  public bool a_cutterTree4;
  public bool b_cutterTree4;
  public bool a_cutterTree5;
  public bool b_cutterTree5;

    
  public bool move_screen1;
  public bool move_screen2;
  public bool move_truck;
  public bool forlog2;
  public bool forlog3;
  public bool forlog4;
  public bool forlog5;
  public bool move_troly;
  public bool move_troly1;
  public bool move_troly2;
  public bool moves1;
  public bool cut1;
  public bool cut2;
	public bool s1;
  public bool s2;
  public bool s3;
  public bool s4;
  public bool s5;
  public bool s6;
  public bool s7;
  public bool s8;
  public bool s9;
  public bool s10;
  public bool s11;
  public bool s12;
  public bool s13;
  public bool s14;
  public bool s15;
  public bool s16;
  public bool sheet1;
  public bool sheet2;
  public bool sheet3;
  public bool sheet4;
  public bool sheet5;
  public bool sheet6;
  public bool sheet7;
  public bool sheet8;
  public bool sketch1;
  public bool sketch2;
  public bool sketch3;
  public bool sketch4;
  public bool sketch5;
  public bool sketch6;
  public bool sketch7;
  public bool sketch8;
  public bool sketch9;
  public bool sketch10;
  public bool sketch11;
  public bool sketch12;
  public bool sketch13;
  public bool sketch14;
  public bool a1;
  public bool a2;
  public bool a3;
  public bool a4;
  public bool a5;
  public bool a6;
	public bool a7;
  public bool a8;
  public bool a9;
  public bool a10;
  public bool a11;
  public bool a12;
  public bool a13;
  public bool a14;
  public bool a15;
  public bool a16;
  public bool a17;
  public bool a18;
  public bool a19;
  
  public bool top1;
  public bool top2;
  public bool top3;
  public bool top4;

  public bool r1;
 	public bool r2;
 	public bool r3;
	public bool r4;
 	public bool r5;
 	public bool r6;
 	public bool r7;
 	public bool r8;
 	public bool r9;
 	public bool r10;
 	public bool r11;
  
   public bool h1;
  public bool h2;
  public bool h3;
  public bool h4;
  public bool h5;
  public bool h6;
  public bool h7;
  public bool h8;
  public bool h9;
  public bool h10;
  public bool h11;
  
  public bool setbambo;
  public bool scaleb1;
  public bool scaleb2;
  public bool scaleb3;
  public bool scaleb4;
  public bool scaleb5;
  public bool scaleb6;
  public bool scaleb7;
  public bool scaleb8;
  public bool scaleb9;
  public bool scaleb10;

  public bool cutinglog1;
  public bool cutinglog2;
  public bool cutinglog3;
  public bool cutinglog4;
  public bool cutinglog5;
  public bool cutinglog6;
  public bool cutinglog7;
  
  public bool fsheet1;
  public bool fsheet2;
  public bool fsheet3;
  public bool fsheet4;
  public bool fsheet5;
  public bool fsheet6;
  public bool fsheet7;
  public bool fsheet8;
  
  public bool a25;
  
  //protect from one more class to create new instances
  private GameManager(){

  }
 
  //Get the Instance
  public static GameManager Instance
  {
    get 
    {
      // The object is created lazily on the first read of Instance. Every later read returns that
      // same object, so a flag set to true before a scene change is still true afterwards.
      if (instance == null)
      {
        // Only this line can call the private constructor, which keeps the number of instances at
        // one.
        instance = new GameManager();
      }
      return instance;
    }
  }

  //Is the object old position write here
  public Vector3 is_old_position;

}
