/*
 * Reacts when this object's trigger meets another collider by matching the two objects' tags
 * against five pairs, each a step in a staged sequence of placed pieces and point groups. A match
 * plays the shared "pick" sound, turns off both colliders, hides this object's sprite and shows
 * the other's, and hides the point group left open by the step before. Boolean flags on the
 * GameManager singleton then decide which following point groups get their colliders turned on or
 * are hidden, and each flag acted on is cleared so it takes effect once. Points are looked up by a
 * name prefix plus a running index, so every group must exist in the scene under those exact
 * names. The last two steps also swap the hand objects and turn on the up objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class frame_collider : MonoBehaviour
{
    private int c;
    /// <summary>
    /// Six objects that are switched on together when this object's tag is up and the other's is
    /// upper; nothing here switches them off again.
    /// </summary>
    public GameObject up1;
    public GameObject up2;
    public GameObject up3;
    public GameObject up4;
    public GameObject up5;
    public GameObject up6;
    /// <summary>
    /// Shown in the a19 step of the fourth stage and hidden again one second after the up/upper
    /// match.
    /// </summary>
    public GameObject hand24;
    /// <summary>
    /// Only ever deactivated here, in the a19 step.
    /// </summary>
    public GameObject hand9;
    /// <summary>
    /// Only ever activated here, one second after the up/upper match.
    /// </summary>
    public GameObject hand25;
    /// <summary>
    /// Loop counters kept as fields; every loop sets its counter to 1 before use, so no value
    /// carries over from an earlier call.
    /// </summary>
    int i = 1;
    int j = 1;
    int b = 2;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the one-second waits pause only
    /// this call. Each branch requires a different tag on this object, and the tag is never changed
    /// here, so at most one branch acts per trigger.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider other)
    {
        if (this.gameObject.transform.tag == "frame" && other.transform.tag == "object")
        {
            Debug.Log(GameManager.Instance.a1);
            // GameObject.Find only finds active objects, so the object named pick and every dot
            // named below must be active, or GetComponent is called on null and the call throws.
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            // Turning off both colliders makes the pairing one-shot: neither object raises another
            // trigger event until other code turns its collider back on.
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            i = 1;
            while (i <= 18)
            {
                GameObject.Find("dot" + i).GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("dot" + i).GetComponent<SpriteRenderer>().enabled = false;
                i++;
            }
            if (GameManager.Instance.a1 == true)
            {
                i = 1;
                while (i <= 16)
                {
                    // Only the colliders are turned on; the dota sprites keep whatever visibility
                    // they already had.
                    GameObject.Find("dota" + i).GetComponent<BoxCollider>().enabled = true;
                    i++;
                }
                GameManager.Instance.a1 = false;

            }
            else
            {
                // With a1 off and a3 on, the 16 dota points are hidden and disabled instead, and
                // this path sets a2 to false.
                if (GameManager.Instance.a3 == true)
                {
                    j = 1;
                    while (j <= 16)
                    {
                        GameObject.Find("dota" + j).GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("dota" + j).GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.a2 = false;
                        j++;
                    }
                }
            }
            // Nothing in this branch follows the wait, so it only delays the end of the coroutine
            // by one second.
            yield return new WaitForSeconds(1);

        }

        // Second stage: hides dotb1-12, then sets up the dotc, dotd, dote and dotf groups from
        // flags a4 to a10.
        if (this.gameObject.transform.tag == "frame3-6" && other.transform.tag == "newframe")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            i = 1;
            while (i <= 12)
            {
                GameObject.Find("dotb" + i).GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("dotb" + i).GetComponent<SpriteRenderer>().enabled = false;
                i++;
            }
            // The a4/a5, a6/a7 and a8/a9 pairs and a10 are tested independently, so one trigger
            // can change several groups. Example: with a4 and a8 set, dotc1-10 and dote1-8 get
            // their colliders on and both flags are cleared.
            if (GameManager.Instance.a4 == true)
            {
                i = 1;
                while (i <= 10)
                {
                    GameObject.Find("dotc" + i).GetComponent<BoxCollider>().enabled = true;
                    i++;
                }
                GameManager.Instance.a4 = false;

            }
            else
            {
                // With a4 off and a5 on, dotc1-10 are hidden and disabled and a5 is cleared.
                if (GameManager.Instance.a5 == true)
                {
                    j = 1;
                    while (j <= 10)
                    {
                        GameObject.Find("dotc" + j).GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("dotc" + j).GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.a5 = false;
                        j++;
                    }
                }
            }











            // Within each pair the first flag wins: with a6 set, the 11 dotd colliders turn on and
            // a7 is not checked, even if it is also set.
            if (GameManager.Instance.a6 == true)
            {
                Debug.Log(GameManager.Instance.a6);
                j = 1;
                while (j <= 11)
                {
                    GameObject.Find("dotd" + j).GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.a6 = false;
                    Debug.Log("abc1");
                    j++;
                }

            }
            else
            {
                if (GameManager.Instance.a7 == true)
                {
                    j = 1;
                    while (j <= 11)
                    {
                        GameObject.Find("dotd" + j).GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("dotd" + j).GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.a7 = false;
                        j++;
                    }
                }
            }





            if (GameManager.Instance.a8 == true)
            {
                j = 1;
                while (j <= 8)
                {
                    GameObject.Find("dote" + j).GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.a8 = false;

                    j++;
                }


            }
            else
            {
                if (GameManager.Instance.a9 == true)
                {
                    j = 1;
                    while (j <= 8)
                    {
                        GameObject.Find("dote" + j).GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("dote" + j).GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.a9 = false;
                        j++;
                    }
                }
            }



            // No flag here hides dotf; the third stage hides dotf1-16 when its own pair of tags
            // meets.
            if (GameManager.Instance.a10 == true)
            {
                j = 1;
                while (j <= 16)
                {
                    GameObject.Find("dotf" + j).GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.a10 = false;
                    Debug.Log("abc2");
                    j++;
                }

            }
            


            yield return new WaitForSeconds(1);

        }

        // Third stage: hides the 16 dotf points the second stage may have opened, then uses
        // a11/a13 for dotg and a12 for doth.
        if (this.gameObject.transform.tag == "rframe1-6" && other.transform.tag == "rightframe")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            i = 1;
            while (i <= 16)
            {
                GameObject.Find("dotf" + i).GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("dotf" + i).GetComponent<SpriteRenderer>().enabled = false;
                i++;
            }
            // Same pattern as dota: a11 turns on only the dotg colliders, and a13 hides and
            // disables them only when a11 is off.
            if (GameManager.Instance.a11 == true)
            {
                i = 1;
                while (i <= 16)
                {
                    GameObject.Find("dotg" + i).GetComponent<BoxCollider>().enabled = true;
                    i++;
                }
                GameManager.Instance.a11 = false;

            }
            else
            {
                if (GameManager.Instance.a13 == true)
                {
                    j = 1;
                    while (j <= 16)
                    {
                        GameObject.Find("dotg" + j).GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("dotg" + j).GetComponent<BoxCollider>().enabled = false;
                        GameManager.Instance.a13 = false;
                        j++;
                    }
                }
            }
            // Checked apart from a11, so one trigger can open both dotg1-16 and doth1-12.
            if (GameManager.Instance.a12 == true)
            {
                j = 1;
                while (j <= 12)
                {
                    GameObject.Find("doth" + j).GetComponent<BoxCollider>().enabled = true;
                    GameManager.Instance.a12 = false;
                    Debug.Log("abc12");
                    j++;
                }
            }
            yield return new WaitForSeconds(1);
        }

        // Fourth stage: hides doth1-12, then moves through the doti, dotj and dotk groups
        // according to a14, a16, a17 and a19.
        if (this.gameObject.transform.tag == "rightframe3-6" && other.transform.tag == "rf3-6")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            i = 1;
            while (i <= 12)
            {
                GameObject.Find("doth" + i).GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("doth" + i).GetComponent<SpriteRenderer>().enabled = false;
                i++;
            }
            // a14 turns on the doti1-10 colliders and is cleared; the a16 path below runs only
            // when a14 is off.
            if (GameManager.Instance.a14 == true)
            {
                i = 1;
                while (i <= 10)
                {
                    GameObject.Find("doti" + i).GetComponent<BoxCollider>().enabled = true;
                    i++;
                }
                GameManager.Instance.a14 = false;

            }
            else
            {
                // With a16 set, the doti points close and the eleven dotj points open in the same
                // step, and a16 is cleared.
                if (GameManager.Instance.a16 == true)
                {
                    j = 1;
                    while (j <= 10)
                    {
                        GameObject.Find("doti" + j).GetComponent<SpriteRenderer>().enabled = false;
                        GameObject.Find("doti" + j).GetComponent<BoxCollider>().enabled = false;
                       
                        j++;
                    }
                    j = 1;
                    while (j <= 11)
                    {
                        GameObject.Find("dotj" + j).GetComponent<BoxCollider>().enabled = true;
                        GameManager.Instance.a16 = false;
                        Debug.Log("abc1");
                        j++;
                    }

                }
            }





            // Tested after the a16 block in the same call, so with both a16 and a17 set, dotj1-11
            // are opened and then at once hidden and disabled, leaving dotk1-8 open and both flags
            // cleared.
            if (GameManager.Instance.a17 == true)
            {
                j = 1;
                while (j <= 11)
                {
                    GameObject.Find("dotj" + j).GetComponent<SpriteRenderer>().enabled = false;
                    GameObject.Find("dotj" + j).GetComponent<BoxCollider>().enabled = false;
                    
                    j++;
                }
                j = 1;
                while (j <= 8)
                {

                    GameObject.Find("dotk" + j).GetComponent<BoxCollider>().enabled = true;
                    j++;
                }
                    GameManager.Instance.a17 = false;
            }





            // a19 closes the dotk group and opens the front piece: its collider and sprite are
            // turned on, while lower gets only its collider.
            if (GameManager.Instance.a19 == true)
            {
                j = 1;
                while (j <= 8)
                {
                    GameObject.Find("dotk" + j).GetComponent<SpriteRenderer>().enabled = false;
                    GameObject.Find("dotk" + j).GetComponent<BoxCollider>().enabled = false;
                    GameManager.Instance.a19 = false;
                    j++;
                }
                GameObject.Find("front").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("front").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("lower").GetComponent<BoxCollider>().enabled = true;
                // Swaps the hand objects: hand9 goes away and hand24 appears, which the up/upper
                // match later replaces with hand25.
                hand9.SetActive(false);
                hand24.SetActive(true);
            }

            yield return new WaitForSeconds(1);
        }

        // Final stage: after the same sound and collider and sprite swap as the other stages, all
        // six up objects are activated.
        if (this.gameObject.transform.tag == "up" && other.transform.tag == "upper")
        {
            GameObject.Find("pick").GetComponent<AudioSource>().Play();
            Debug.Log("up+upper");
            this.gameObject.GetComponent<BoxCollider>().enabled = false;
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            up1.SetActive(true);
            up2.SetActive(true);
            up3.SetActive(true);
            up4.SetActive(true);
            up5.SetActive(true);
            up6.SetActive(true);
            // This wait keeps hand24 visible for one second before hand25 replaces it; if this
            // object is deactivated or destroyed during that second, the coroutine stops and the
            // swap does not happen.
            yield return new WaitForSeconds(1);
            hand24.SetActive(false);
            hand25.SetActive(true);
        }

    }
}
