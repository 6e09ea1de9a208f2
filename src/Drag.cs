/*
 * Lets the player drag the GameObject this component sits on with the mouse and turns drops on
 * fixed screen regions into game steps. OnMouseDown records the grab offset and the start position
 * in GameManager.Instance, then prepares helper objects according to this object's name.
 * OnMouseDrag moves the object every frame and tests name-specific rectangles. When the object is
 * inside one and the matching GameManager flag allows it, it calls methods on scene objects such
 * as home_scene, cutting_tree, shoping and loading_scene. OnMouseUp puts the object back at the
 * recorded start and undoes the press-time changes. Many successful drops destroy this component,
 * so the object stops being draggable and is not put back; other scripts can hook the press, move
 * and release through the three events.
 */
using UnityEngine;
using System; // Action

/// <summary>
/// Unity delivers OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider under the
/// pointer, so the attribute makes the editor add a BoxCollider with this script and refuse to
/// remove it while the script is attached.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
    /// <summary>
    /// Only its z component is read, as the depth handed to ScreenToWorldPoint in both OnMouseDown
    /// and OnMouseDrag. Nothing in this class writes the field, so that depth is the field's
    /// default of zero.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// The gap between the object's position and the world point under the cursor at the moment of
    /// the press. Adding it back on every drag frame keeps the grab point under the cursor instead
    /// of snapping the object's pivot to it.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Raised once per press, after the grab offset is computed and the cursor is hidden, but
    /// before the start position is stored and before any name-specific setup runs.
    /// </summary>
    public event Action ActionDownEvent;
    /// <summary>
    /// Raised at the end of every OnMouseDrag call, after the object has moved and after all drop
    /// checks. It is raised even on the call whose drop destroyed this component, because Destroy
    /// only takes effect later in the frame.
    /// </summary>
    public event Action ActionMoveEvent;
    /// <summary>
    /// Raised on release before the object is moved back, so a subscriber still sees the position
    /// where the player let go.
    /// </summary>
    public event Action ActionUpEvent;

    /// <summary>
    /// Unity calls this once when the mouse button goes down over this object's collider. Order
    /// matters: the offset must be taken before any drag frame moves the object, and the start
    /// position must be stored before OnMouseUp can read it back.
    /// </summary>
    void OnMouseDown()
    {
        // Example: the object sits at (2, 1, 0) and the cursor maps to (2.5, 0.5, 0), so the
        // offset is (-0.5, 0.5, 0). If the cursor later maps to (3, 0, 0), OnMouseDrag places the
        // object at (2.5, 0.5, 0), and the grab point stays under the cursor. Camera.main is
        // looked up on every call and needs a camera tagged MainCamera.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        Cursor.visible = false; //Hide Cursor When Start Dragging

        // Invoking a field-like event with no subscribers would throw a NullReferenceException, so
        // the call only runs when at least one handler is attached.
        if (ActionDownEvent != null)
        {
            ActionDownEvent(); //do something just Begin
        }

        // GameManager.Instance holds a single slot for the start position, shared by every Drag
        // object. OnMouseUp restores whatever the slot holds at release time, so it always holds
        // the position of the object pressed most recently.
        GameManager.Instance.is_old_position = gameObject.transform.position;

        // Shows a hint hand for the rope. The chain picks the lowest-numbered rope flag that is
        // still false and places hand27 at that step's spot. For example, with r1 and r2 true and
        // r3 false, the hand goes to (0.16, 0.89). When all eleven flags are true, no branch runs
        // and the hand is not moved here.
        if (gameObject.transform.name == "rope")
        {
            if (!GameManager.Instance.r1)
            {
                // The two-argument Vector3 constructor sets z to zero, so each of these
                // assignments also resets hand27's local z. If no active object is named hand27,
                // GameObject.Find returns null and the property access throws.
                GameObject.Find("hand27").transform.localPosition = new Vector3(-1.05f, 0.95f);
            }
           else if (!GameManager.Instance.r2)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(-0.21f, 0.82f);
            }
            else if (!GameManager.Instance.r3)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(0.16f, 0.89f);
            }
            else if (!GameManager.Instance.r4)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.82f, 0.75f);
            }
            else if (!GameManager.Instance.r5)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.29f, 0.75f);
            }
            else if (!GameManager.Instance.r6)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(2.98f, 0.34f);
            }
            else if (!GameManager.Instance.r7)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(-0.18f, -0.63f);
            }
            else if (!GameManager.Instance.r8)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.04f, -0.7f);
            }
            else if (!GameManager.Instance.r9)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(1.65f, 2.38f);
            }
            else if (!GameManager.Instance.r10)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(1.75f, 1.69f);
            }
            else if (!GameManager.Instance.r11)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(1.75f, 1.20f);
            }
        }
        // The three tool branches differ only in the object they rescale. Each moves the shared
        // "hand" object to a fixed local spot and tweens the tool back to unit scale. OnMouseUp
        // later moves the hand to a different x and restarts a 1.2 scale ping-pong loop on the
        // same tool.
        if (gameObject.transform.name == "tool1")
        {
            GameObject.Find("hand").transform.localPosition = new Vector3(-10.86f,-0.89f);
            // The tween targets the object found by name rather than gameObject. With a unique
            // name these are the same object.
            iTween.ScaleTo(GameObject.Find("tool1"), iTween.Hash("scale", new Vector3(1.0f, 1.0f, 1.0f), "Time", 0.1f));

        }
        if (gameObject.transform.name == "tool2")
        {
            GameObject.Find("hand").transform.localPosition = new Vector3(-10.86f, -0.89f);
            iTween.ScaleTo(GameObject.Find("tool2"), iTween.Hash("scale", new Vector3(1.0f, 1.0f, 1.0f), "Time", 0.1f));

        }
        if (gameObject.transform.name == "tool3")
        {
            GameObject.Find("hand").transform.localPosition = new Vector3(-10.86f, -0.89f);
            iTween.ScaleTo(GameObject.Find("tool3"), iTween.Hash("scale", new Vector3(1.0f, 1.0f, 1.0f), "Time", 0.1f));
        }
        // Each frame-type object owns one partner object whose BoxCollider is switched on only
        // while it is held: frame1 to frame6 enable f1 to f6 here, and the matching OnMouseUp
        // branch switches them off again. The Debug.Log calls only write text to the console and
        // do not affect the result.
        if (gameObject.transform.name == "frame1")
        {
            Debug.Log("down");
            GameObject.Find("f1").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "frame2")
        {
            Debug.Log("down2");
            GameObject.Find("f2").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "frame3")
        {
            Debug.Log("down3");
            GameObject.Find("f3").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "frame4")
        {
            Debug.Log("down4");
            GameObject.Find("f4").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "frame5")
        {
            Debug.Log("down5");
            GameObject.Find("f5").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "frame6")
        {
            Debug.Log("down2");
            GameObject.Find("f6").GetComponent<BoxCollider>().enabled = true;
        }
        // The right-hand set works the same way: rightframeN switches on rfN for the duration of
        // the press.
        if (gameObject.transform.name == "rightframe1")
        {
            Debug.Log("down2");
            GameObject.Find("rf1").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "rightframe2")
        {
            Debug.Log("down2");
            GameObject.Find("rf2").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "rightframe3")
        {
            Debug.Log("down2");
            GameObject.Find("rf3").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "rightframe4")
        {
            Debug.Log("down2");
            GameObject.Find("rf4").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "rightframe5")
        {
            Debug.Log("down2");
            GameObject.Find("rf5").GetComponent<BoxCollider>().enabled = true;
        }
        if (gameObject.transform.name == "rightframe6")
        {
            Debug.Log("down2");
            GameObject.Find("rf6").GetComponent<BoxCollider>().enabled = true;
        }
        // front pairs with the object named lower, following the same switch-on-at-press,
        // switch-off-at-release pattern.
        if(gameObject.transform.name == "front")
        {
            Debug.Log("down2");
            GameObject.Find("lower").GetComponent<BoxCollider>().enabled = true;
        }
    }

    /// <summary>
    /// Unity calls this on every frame while the button stays down after a press that began on this
    /// collider. The object is moved first, so every drop test below reads this frame's position.
    /// Each name block can trigger its action on any frame in which the object is inside a target.
    /// Blocks without a flag guard or a Destroy call therefore repeat on every such frame until the
    /// release.
    /// </summary>
    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        // ScreenToWorldPoint turns the pixel position into world space, and adding the stored
        // offset keeps the grab point fixed. For example, the offset is (-0.5, 0.5, 0) and the
        // cursor now maps to (1, -1, 0), so the object moves to (0.5, -0.5, 0).
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset; 
        transform.position = curPosition;

        // Each group of four nested ifs is a strict rectangle test: left < x < right and bottom <
        // y < top, so a point lying exactly on an edge does not count. For the tools the rectangle
        // is x -3.86 to -0.25 and y -2.83 to -2.01 in world space. For example, (-2, -2.5) is
        // inside, while (-2, -2.01) is not.
        if (gameObject.transform.name == "tool1")
        {
            if (gameObject.transform.position.x > -3.86f)
            {
                if (gameObject.transform.position.x < -0.25f)
                { 
                    if (gameObject.transform.position.y > -2.83f)
                    {
                        if (gameObject.transform.position.y < -2.01f)
                        {
                            // The tool drop has no GameManager flag guard. Destroying this
                            // component on the same frame is what stops store from being called
                            // again, since a destroyed component receives no further drag calls.
                            GameObject.Find("shoping").GetComponent<shoping>().store();
                            // Destroy is deferred to the end of the frame, so the rest of this
                            // method still runs once, including ActionMoveEvent. The component
                            // then gets no OnMouseUp, which means the tool is not moved back to
                            // its start position and the hand and pulse changes in OnMouseUp are
                            // not applied to it.
                            Destroy(GameObject.Find("tool1").GetComponent<Drag>());
                        }
                    }
                }
            }
        }
        // Same rectangle as tool1, but a drop here calls store1 instead of store.
        if (gameObject.transform.name == "tool2")
        {
            if (gameObject.transform.position.x > -3.86f)
            {
                if (gameObject.transform.position.x < -0.25f)
                {
                    if (gameObject.transform.position.y > -2.83f)
                    {
                        if (gameObject.transform.position.y < -2.01f)
                        {
                            GameObject.Find("shoping").GetComponent<shoping>().store1();
                            Destroy(GameObject.Find("tool2").GetComponent<Drag>());
                        }
                    }
                }
            }
        }
        // Same rectangle again; a drop calls store2.
        if (gameObject.transform.name == "tool3")
        {
            if (gameObject.transform.position.x > -3.86f)
            {
                if (gameObject.transform.position.x < -0.25f)
                {
                    if (gameObject.transform.position.y > -2.83f)
                    {
                        if (gameObject.transform.position.y < -2.01f)
                        {
                            GameObject.Find("shoping").GetComponent<shoping>().store2();
                            Destroy(GameObject.Find("tool3").GetComponent<Drag>());
                        }
                    }
                }
            }
        }

        // The log blocks test localPosition, so their rectangle (x -4.14 to -1.85, y -2.76 to
        // -0.49) is measured in the parent's space and moves with the parent. There is no flag
        // guard and no Destroy. On every drag frame spent inside, sound2 is told to Play and
        // load_log1 is called again, until the object leaves the rectangle or the button is
        // released.
        if (gameObject.transform.name == "log1")
        {
            if (gameObject.transform.localPosition.x > -4.14f)
            {
                if (gameObject.transform.localPosition.x < -1.85f)
                {
                    if (gameObject.transform.localPosition.y > -2.76f)
                    {
                        if (gameObject.transform.localPosition.y < -0.49f)
                        {
                            // AudioSource.Play is issued once per drag frame while the log is
                            // inside the rectangle.
                            GameObject.Find("sound2").GetComponent<AudioSource>().Play();
                            GameObject.Find("loading_scene").GetComponent<loading_scene>().load_log1();                          
                        }
                    }
                }
            }
        }
        // log2 to log5 repeat the log1 rectangle and behaviour; only the loading_scene method
        // differs, load_log2 through load_log5.
        if (gameObject.transform.name == "log2")
        {
            if (gameObject.transform.localPosition.x > -4.14f)
            {
                if (gameObject.transform.localPosition.x < -1.85f)
                {
                    if (gameObject.transform.localPosition.y > -2.76f)
                    {
                        if (gameObject.transform.localPosition.y < -0.49f)
                        {
                            GameObject.Find("sound2").GetComponent<AudioSource>().Play();
                            GameObject.Find("loading_scene").GetComponent<loading_scene>().load_log2();
                        }   
                    }
                }
            }
        }
        if (gameObject.transform.name == "log3")
        {
            if (gameObject.transform.localPosition.x > -4.14f)
            {
                if (gameObject.transform.localPosition.x < -1.85f)
                {
                    if (gameObject.transform.localPosition.y > -2.76f)
                    {
                        if (gameObject.transform.localPosition.y < -0.49f)
                        {
                            GameObject.Find("sound2").GetComponent<AudioSource>().Play();
                            GameObject.Find("loading_scene").GetComponent<loading_scene>().load_log3();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "log4")
        {
            if (gameObject.transform.localPosition.x > -4.14f)
            {
                if (gameObject.transform.localPosition.x < -1.85f)
                {
                    if (gameObject.transform.localPosition.y > -2.76f)
                    {
                        if (gameObject.transform.localPosition.y < -0.49f)
                        {
                            GameObject.Find("sound2").GetComponent<AudioSource>().Play();
                            GameObject.Find("loading_scene").GetComponent<loading_scene>().load_log4();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "log5")
        {
            if (gameObject.transform.localPosition.x > -4.14f)
            {
                if (gameObject.transform.localPosition.x < -1.85f)
                {
                    if (gameObject.transform.localPosition.y > -2.76f)
                    {
                        if (gameObject.transform.localPosition.y < -0.49f)
                        {
                            GameObject.Find("sound2").GetComponent<AudioSource>().Play();
                            GameObject.Find("loading_scene").GetComponent<loading_scene>().load_log5();
                        }
                    }
                }
            }
        }
        // The cutter has ten target rectangles, checked in a fixed order. Each one is guarded by
        // its own GameManager flag. Several rectangles overlap, and the flags decide which one
        // fires. For example, (-2.5, 0.8) lies inside both the b_cutterTree1 rectangle and the
        // a_cutterTree3 rectangle, and it is the first one whose flag is still false that acts
        // first.
        if (gameObject.transform.name == "cutter")
        {
            if (gameObject.transform.position.x > -3.84f)
            {
                if (gameObject.transform.position.x < -1.82f)
                {
                    if (gameObject.transform.position.y > 0.51f)
                    {
                        if (gameObject.transform.position.y < 1.05f)
                        {
                            // Setting this flag to true below keeps this rectangle from firing
                            // again on a later press. This class only ever sets the flag to true,
                            // never back to false.
                            if (!GameManager.Instance.b_cutterTree1)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();
                                // Shakes the cutter's local rotation by up to 5 degrees on each
                                // axis over 5 seconds with spring easing, while the sound and
                                // particles play.
                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                // If no active object is named cutting_tree, or it lacks the
                                // cutting_tree component, the call throws a
                                // NullReferenceException. The steps after it in this block
                                // (Destroy, particles, flag, snap) would then not run.
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cut();
                                // After the first cut the cutter can no longer be dragged with
                                // this component. Because OnMouseUp will not run, the snap below
                                // is where the cutter ends up, not the stored start position.
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p1").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.b_cutterTree1 = true;
                                // A Vector2 assigned to a Vector3 property converts with z set to
                                // zero. The rectangle checks later in this same call read
                                // transform.position, which already reflects this snap.
                                gameObject.transform.localPosition =  new Vector2(-2.51f, 0.96f);
                            }
                        }
                    }
                }
            }
            // The second rectangle (x -3.68 to -1.73, y -1.41 to -0.89) overlaps the b_cutterTree3
            // rectangle further down. For example, (-2.5, -1.35) is inside both.
            if (gameObject.transform.position.x > -3.68f)
            {
                if (gameObject.transform.position.x < -1.73f)
                {
                    if (gameObject.transform.position.y > -1.41f)
                    {
                        if (gameObject.transform.position.y < -0.89f)
                        {
                            if (!GameManager.Instance.b_cutterTree2)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cutlower();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p2").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.b_cutterTree2 = true;
                                gameObject.transform.localPosition = new Vector2(-2.61f, -1.27f);
                            }

                        }
                    }
                }
            }
            // The third rectangle calls cut_tree2. It overlaps the a_cutterTree4 rectangle; for
            // example, (2.0, 0.6) is inside both.
            if (gameObject.transform.position.x > 1.1f)
            {
                if (gameObject.transform.position.x < 3.09f)
                {
                    if (gameObject.transform.position.y > 0.36f)
                    {
                        if (gameObject.transform.position.y < 0.84f)
                        {
                            if (!GameManager.Instance.c_cutterTree1)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                // Raising sortingOrder to 10 makes the cutter draw over sprites
                                // with a lower order in the same sorting layer. Only four of the
                                // ten cuts do this: the ones at c_cutterTree1, b_cutterTree3,
                                // b_cutterTree4 and b_cutterTree5.
                                GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();


                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cut_tree2();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p3").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.c_cutterTree1 = true;
                                gameObject.transform.localPosition = new Vector2(2.29f, 1.09f);
                            }

                        }
                    }
                }
            }

            // The fourth rectangle calls cutlower_tree2. It overlaps the b_cutterTree4 rectangle;
            // for example, (2.0, -1.5) is inside both.
            if (gameObject.transform.position.x > 1.2f)
            {
                if (gameObject.transform.position.x < 3.14f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {
                        if (gameObject.transform.position.y < -1.33f)
                        {
                            if (!GameManager.Instance.c_cutterTree2)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cutlower_tree2();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p4").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.c_cutterTree2 = true;
                                gameObject.transform.localPosition = new Vector2(2.20f, -1.16f);
                            }

                        }
                    }
                }
            }
            // The fifth rectangle (x -3.98 to -2.02, y -0.73 to 1.22) encloses most of the first
            // one, so the two are told apart only by which flag is still false.
            if (gameObject.transform.position.x > -3.98f)
            {
                if (gameObject.transform.position.x < -2.02f)
                {
                    if (gameObject.transform.position.y > -0.73f)
                    {
                        if (gameObject.transform.position.y < 1.22f)
                        {
                            if (!GameManager.Instance.a_cutterTree3)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cut_tree3();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p5").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.a_cutterTree3 = true;
                                // The snap targets for the later trees move far to the right in
                                // local x (8.04, 12.88, 18.21). Each pair of cuts on the same tree
                                // shares an x value.
                                gameObject.transform.localPosition = new Vector2(8.04f, 1.40f);
                            }

                        }
                    }
                }
            }
            // The sixth rectangle calls cutlower_tree3 and snaps the cutter to local (8.04,
            // -1.09).
            if (gameObject.transform.position.x > -3.8f)
            {
                if (gameObject.transform.position.x < -1.83f)
                {
                    // -1.75 is a double literal. The float y is widened to double for the
                    // comparison, which gives the same result as -1.75f because -1.75 is exact in
                    // binary.
                    if (gameObject.transform.position.y > -1.75)
                    {
                        if (gameObject.transform.position.y < -1.3f)
                        {
                            if (!GameManager.Instance.b_cutterTree3)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cutlower_tree3();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p6").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.b_cutterTree3 = true;
                                gameObject.transform.localPosition = new Vector2(8.04f, -1.09f);
                            }

                        }
                    }
                }
            }
            // The seventh rectangle calls cut_tree4 and sets a_cutterTree4.
            if (gameObject.transform.position.x > 1.05f)
            {
                if (gameObject.transform.position.x < 2.97f)
                {
                    if (gameObject.transform.position.y > 0.35f)
                    {
                        if (gameObject.transform.position.y < 0.88f)
                        {
                            if (!GameManager.Instance.a_cutterTree4)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cut_tree4();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p7").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.a_cutterTree4 = true;
                                gameObject.transform.localPosition = new Vector2(12.88f, 1.06f);
                            }

                        }
                    }
                }
            }
            // The eighth rectangle calls cutlower_tree4 and sets b_cutterTree4.
            if (gameObject.transform.position.x > 1.04f)
            {
                if (gameObject.transform.position.x < 2.97f)
                {
                    if (gameObject.transform.position.y > -1.88)
                    {
                        if (gameObject.transform.position.y < -1.33f)
                        {
                            if (!GameManager.Instance.b_cutterTree4)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();
                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cutlower_tree4();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p8").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.b_cutterTree4 = true;
                                gameObject.transform.localPosition = new Vector2(12.88f, -1.21f);
                            }

                        }
                    }
                }
            }
            // The ninth rectangle calls cut_tree5. The Debug.Log inside only writes to the
            // console.
            if (gameObject.transform.position.x > -1.73f)
            {
                if (gameObject.transform.position.x < 0.25f)
                {
                    if (gameObject.transform.position.y > 0.39f)
                    {
                        if (gameObject.transform.position.y < 0.94f)
                        {
                            if (!GameManager.Instance.a_cutterTree5)
                            {
                                Debug.Log("hi");
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cut_tree5();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p9").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.a_cutterTree5 = true;
                                gameObject.transform.localPosition = new Vector2(18.21f, 1.09f);
                            }

                        }
                    }
                }
            }
            // The tenth and last cutter rectangle calls cutlower_tree5. It also raises the sorting
            // order, like the other lower cuts after the first two.
            if (gameObject.transform.position.x > -1.75f)
            {
                if (gameObject.transform.position.x < 0.22f)
                {
                    if (gameObject.transform.position.y > -1.85)
                    {
                        if (gameObject.transform.position.y < -1.26f)
                        {
                            if (!GameManager.Instance.b_cutterTree5)
                            {
                                GameObject.Find("cutter").GetComponent<Drag>();
                                GameObject.Find("cutter").GetComponent<SpriteRenderer>().sortingOrder = 10;
                                GameObject.Find("sound1").GetComponent<AudioSource>().Play();
                                iTween.ShakeRotation(GameObject.Find("cutter"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("cutting_tree").GetComponent<cutting_tree>().cutlower_tree5();
                                Destroy(GameObject.Find("cutter").GetComponent<Drag>());
                                GameObject.Find("p10").GetComponent<ParticleSystem>().Play();
                                GameManager.Instance.b_cutterTree5 = true;
                                gameObject.transform.localPosition = new Vector2(18.21f, -1.19f);
                            }

                        }
                    }
                }
            }

        }
        // cutter1 tests localPosition against two overlapping rectangles guarded by cut1 and cut2.
        // Neither snaps the object, so both can fire in one call if both flags are false. For
        // example, local (-10.5, 0.1) is inside both rectangles, so cutbamboo and then cutbamboo1
        // would both run on that frame.
        if (gameObject.transform.name == "cutter1")
        {

            if (gameObject.transform.localPosition.x > -12f)
            {
                if (gameObject.transform.localPosition.x < -10f)
                {
                    if (gameObject.transform.localPosition.y > -0.1f)
                    {
                        if (gameObject.transform.localPosition.y < 1.0f)
                        {
                            if (!GameManager.Instance.cut1)
                            {
                                GameObject.Find("cutter1").GetComponent<Drag>();
                                // The shared cutter_sound source is played here instead of sound1,
                                // and this block has no particle effect.
                                GameObject.Find("cutter_sound").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter1"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutbamboo();
                                // The flag is set before Destroy, so even though Destroy is
                                // deferred, a repeat of this block later in the same call is
                                // already blocked.
                                GameManager.Instance.cut1 = true;
                                Destroy(GameObject.Find("cutter1").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }

            // The second rectangle (local x -11.3 to -9.85, y -0.28 to 0.23) is narrower in y than
            // the first. It calls cutbamboo1 and sets cut2.
            if (gameObject.transform.localPosition.x > -11.3f)
            {
                if (gameObject.transform.localPosition.x < -9.85f)
                {
                    if (gameObject.transform.localPosition.y > -0.28f)
                    {
                        if (gameObject.transform.localPosition.y < 0.23f)
                        {
                            if (!GameManager.Instance.cut2)
                            {
                                GameObject.Find("cutter1").GetComponent<Drag>();
                                GameObject.Find("cutter_sound").GetComponent<AudioSource>().Play();

                                iTween.ShakeRotation(GameObject.Find("cutter1"), iTween.Hash("amount", new Vector3(5f, 5f, 5f), "time", 5f, "islocal", true, "easetype", iTween.EaseType.spring));
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutbamboo1();
                                GameManager.Instance.cut2 = true;
                                Destroy(GameObject.Find("cutter1").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        // All ten bamboo stick pieces share one local rectangle (x -8.41 to -5.66, y -0.98 to
        // 0.21). Their numbering is shifted by one: bamboo_sticks uses scaleb1 and setbamboo1, and
        // bamboo_sticksN uses scaleb(N+1) and setbamboo(N+1). This class only reads the scaleb
        // flags; each successful drop destroys the piece's Drag.
        if (gameObject.transform.name == "bamboo_sticks")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            // If this flag is true, the piece can be dragged into the rectangle
                            // without effect, and it is sent back to its start on release.
                            if (!GameManager.Instance.scaleb1)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo1();
                                Destroy(GameObject.Find("bamboo_sticks").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }

        // bamboo_sticks1 is guarded by scaleb2 and calls setbamboo2, following the shift by one.
        if (gameObject.transform.name == "bamboo_sticks1")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb2)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo2();
                                Destroy(GameObject.Find("bamboo_sticks1").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "bamboo_sticks2")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb3)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo3();
                                Destroy(GameObject.Find("bamboo_sticks2").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "bamboo_sticks3")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb4)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo4();
                                Destroy(GameObject.Find("bamboo_sticks3").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "bamboo_sticks4")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb5)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo5();
                                Destroy(GameObject.Find("bamboo_sticks4").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "bamboo_sticks5")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb6)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo6();
                                Destroy(GameObject.Find("bamboo_sticks5").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        // bamboo_sticks6 maps to scaleb7 and setbamboo7.
        if (gameObject.transform.name == "bamboo_sticks6")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb7)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo7();
                                Destroy(GameObject.Find("bamboo_sticks6").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "bamboo_sticks7")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb8)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo8();
                                Destroy(GameObject.Find("bamboo_sticks7").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "bamboo_sticks8")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb9)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo9();
                                Destroy(GameObject.Find("bamboo_sticks8").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }
        // The last stick piece, bamboo_sticks9, maps to scaleb10 and setbamboo10.
        if (gameObject.transform.name == "bamboo_sticks9")
        {
            if (gameObject.transform.localPosition.x > -8.41f)
            {
                if (gameObject.transform.localPosition.x < -5.66f)
                {
                    if (gameObject.transform.localPosition.y > -0.98f)
                    {
                        if (gameObject.transform.localPosition.y < 0.21f)
                        {
                            if (!GameManager.Instance.scaleb10)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setbamboo10();
                                Destroy(GameObject.Find("bamboo_sticks9").GetComponent<Drag>());
                            }

                        }
                    }
                }
            }
        }


        // The cut log pieces share a world rectangle (x 0.88 to 2.94, y -0.95 to -0.17). This
        // class reads the cutinglog flags but never sets them and never destroys the component.
        // The home_scene method is therefore called on every drag frame inside the rectangle,
        // while the flag stays false. The piece is put back at its start on release.
        if (gameObject.transform.name == "cutlog1")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog1)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog();
                            }

                        }
                    }
                }
            }
        }
  
        // cutlog2 to cutlog7 differ only in flag and method: cutinglogN with cutlogN. cutlog1
        // calls cutlog without a number.
        if (gameObject.transform.name == "cutlog2")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog2)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog2();
                            }

                        }
                    }
                }
            }
        }

        if (gameObject.transform.name == "cutlog3")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog3)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog3();
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "cutlog4")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog4)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog4();
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "cutlog5")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog5)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog5();
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "cutlog6")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog6)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog6();
                            }

                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "cutlog7")
        {
            if (gameObject.transform.position.x > 0.88f)
            {
                if (gameObject.transform.position.x < 2.94f)
                {
                    if (gameObject.transform.position.y > -0.95f)
                    {
                        if (gameObject.transform.position.y < -0.17f)
                        {
                            if (!GameManager.Instance.cutinglog7)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().cutlog7();
                            }

                        }
                    }
                }
            }
        }

        // Runs on every drag frame for this piece, wherever it is. It starts a one-second turn to
        // z = -90 and a two-second shrink to 0.6, so the piece changes shape as soon as it is
        // moved. It also switches on the first child of a2, which throws if no active object is
        // named a2.
        if (gameObject.transform.name == "bamboo1")
        {
            iTween.RotateTo(GameObject.Find("bamboo1"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("bamboo1"), iTween.Hash("x", 0.6f, "y", 0.6f, "time", 2.0f, "easetype", iTween.EaseType.linear));
            GameObject.Find("a2").transform.GetChild(0).gameObject.SetActive(true);
            if (gameObject.transform.position.x > 4.27f)
            {
                if (gameObject.transform.position.x < 5.06f)
                {
                    if (gameObject.transform.position.y > -3.08f)
                    {
                        if (gameObject.transform.position.y < 0.74f)
                        {
                            // The sN flags form a chain. Placing piece N sets sN true, which
                            // blocks that piece for good, and sets s(N+1) false, which is the
                            // guard for the next piece. If s(N+1) starts out true, piece N+1
                            // cannot be placed until piece N has been.
                            if (!GameManager.Instance.s1)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb1();
                                Destroy(GameObject.Find("bamboo1").GetComponent<Drag>());
                                GameManager.Instance.s1 = true;
                                // Example: with s1 false and s2 true, dropping bamboo1 inside its
                                // rectangle makes s1 true and s2 false. Only after that can
                                // bamboo2 be placed.
                                GameManager.Instance.s2 = false;
                            }
                        }
                    }
                }
            }
        }
        // Each bamboo piece has its own narrow, tall rectangle. For bamboo2 it is x 3.66 to 4.13
        // and y -2.39 to 0.79, so the drop must be horizontally precise to within about half a
        // unit.
        if (gameObject.transform.name == "bamboo2")
        {
            iTween.RotateTo(GameObject.Find("bamboo2"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo2"), iTween.Hash("x", 0.5f, "y", 0.5f, "time", 2.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 3.66f)
            {
                if (gameObject.transform.position.x < 4.13f)
                {
                    if (gameObject.transform.position.y > -2.39f)
                    {
                        if (gameObject.transform.position.y < 0.79f)
                        {
                            if (!GameManager.Instance.s2)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb2();
                                Destroy(GameObject.Find("bamboo2").GetComponent<Drag>());
                                GameManager.Instance.s2 = true;
                                GameManager.Instance.s3 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo3 turns to z = -90 and shrinks to 0.4 over one second before its rectangle test.
        if (gameObject.transform.name == "bamboo3")
        {
            iTween.RotateTo(GameObject.Find("bamboo3"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo3"), iTween.Hash("x", 0.4f, "y", 0.4f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 3.24f)
            {
                if (gameObject.transform.position.x < 3.76f)
                {
                    if (gameObject.transform.position.y > -2.4f)
                    {
                        if (gameObject.transform.position.y < 0.22f)
                        {
                            if (!GameManager.Instance.s3)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb3();
                                Destroy(GameObject.Find("bamboo3").GetComponent<Drag>());
                                GameManager.Instance.s3 = true;
                                GameManager.Instance.s4 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo4's rectangle sits near the centre (x 0.25 to 0.77). A successful drop also writes
        // set4 to the console.
        if (gameObject.transform.name == "bamboo4")
        {
            iTween.RotateTo(GameObject.Find("bamboo4"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo4"), iTween.Hash("x", 0.4f, "y", 0.4f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 0.25f)
            {
                if (gameObject.transform.position.x < 0.77f)
                {
                    if (gameObject.transform.position.y > -2.28f)
                    {
                        if (gameObject.transform.position.y < 0.39f)
                        {
                            if (!GameManager.Instance.s4)
                            {
                                Debug.Log("set4");
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb4();
                                Destroy(GameObject.Find("bamboo4").GetComponent<Drag>());
                                GameManager.Instance.s4 = true;
                                GameManager.Instance.s5 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo5 scales to 0.5 and passes the chain on to s6.
        if (gameObject.transform.name == "bamboo5")
        {
            iTween.RotateTo(GameObject.Find("bamboo5"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo5"), iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -0.15f)
            {
                if (gameObject.transform.position.x < 0.34f)
                {
                    if (gameObject.transform.position.y > -2.49f)
                    {
                        if (gameObject.transform.position.y < 0.60f)
                        {
                            if (!GameManager.Instance.s5)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb5();
                                Destroy(GameObject.Find("bamboo5").GetComponent<Drag>());
                                GameManager.Instance.s5 = true;
                                GameManager.Instance.s6 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo6 scales to 0.6 and passes the chain on to s7.
        if (gameObject.transform.name == "bamboo6")
        {
            iTween.RotateTo(GameObject.Find("bamboo6"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo6"), iTween.Hash("x", 0.6f, "y", 0.6f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -0.77f)
            {
                if (gameObject.transform.position.x < -0.21f)
                {
                    if (gameObject.transform.position.y > -2.87f)
                    {
                        if (gameObject.transform.position.y < 0.94f)
                        {
                            if (!GameManager.Instance.s6)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb6();
                                Destroy(GameObject.Find("bamboo6").GetComponent<Drag>());
                                GameManager.Instance.s6 = true;
                                GameManager.Instance.s7 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo7, bamboo8 and bamboo9 only rescale, to a non-uniform scale with x different from
        // y, and do not rotate. Their rectangles are wide and flat (bamboo7 is x -1.15 to 5.21 but
        // only y -1.54 to -0.68), matching pieces that stay horizontal.
        if (gameObject.transform.name == "bamboo7")
        {
            iTween.ScaleTo(GameObject.Find("bamboo7"), iTween.Hash("x", 1.0f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -1.15f)
            {
                if (gameObject.transform.position.x < 5.21f)
                {
                    if (gameObject.transform.position.y > -1.54f)
                    {
                        if (gameObject.transform.position.y < -0.68f)
                        {
                            if (!GameManager.Instance.s7)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb7();
                                Destroy(GameObject.Find("bamboo7").GetComponent<Drag>());
                                GameManager.Instance.s7 = true;
                                GameManager.Instance.s8 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo8's rectangle is x -0.02 to 3.84, y -0.50 to 0.07, and a drop there hands the
        // chain on to s9.
        if (gameObject.transform.name == "bamboo8")
        {
            iTween.ScaleTo(GameObject.Find("bamboo8"), iTween.Hash("x", 0.6f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -0.02f)
            {
                if (gameObject.transform.position.x < 3.84f)
                {
                    if (gameObject.transform.position.y > -0.50f)
                    {
                        if (gameObject.transform.position.y < 0.07f)
                        {
                            if (!GameManager.Instance.s8)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb8();
                                Destroy(GameObject.Find("bamboo8").GetComponent<Drag>());
                                GameManager.Instance.s8 = true;
                                GameManager.Instance.s9 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo9's rectangle is exactly the same as topbar's further down, x -1.10 to 5.05, y
        // 0.03 to 0.57.
        if (gameObject.transform.name == "bamboo9")
        {
            iTween.ScaleTo(GameObject.Find("bamboo9"), iTween.Hash("x", 1.0f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -1.10f)
            {
                if (gameObject.transform.position.x < 5.05f)
                {
                    if (gameObject.transform.position.y > 0.03f)
                    {
                        if (gameObject.transform.position.y < 0.57f)
                        {
                            if (!GameManager.Instance.s9)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb9();
                                Destroy(GameObject.Find("bamboo9").GetComponent<Drag>());
                                GameManager.Instance.s9 = true;
                                GameManager.Instance.s10 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo10 returns to the -90 degree turn and has the tallest rectangle of the chain, y
        // -2.46 to 2.58.
        if (gameObject.transform.name == "bamboo10")
        {
            iTween.RotateTo(GameObject.Find("bamboo10"), iTween.Hash("z", +(-90f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo10"), iTween.Hash("x", 0.8f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 1.6f)
            {
                if (gameObject.transform.position.x < 2.4f)
                {
                    if (gameObject.transform.position.y > -2.46f)
                    {
                        if (gameObject.transform.position.y < 2.58f)
                        {
                            if (!GameManager.Instance.s10)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb10();
                                Destroy(GameObject.Find("bamboo10").GetComponent<Drag>());
                                GameManager.Instance.s10 = true;
                                GameManager.Instance.s11 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo11 to bamboo13 turn to z = -30 instead of -90. The unary plus in +(-30f) leaves
        // the value unchanged.
        if (gameObject.transform.name == "bamboo11")
        {
            iTween.RotateTo(GameObject.Find("bamboo11"), iTween.Hash("z", +(-30f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo11"), iTween.Hash("x", 0.6f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 1.7f)
            {
                if (gameObject.transform.position.x < 5.19f)
                {
                    if (gameObject.transform.position.y > 0.2f)
                    {
                        if (gameObject.transform.position.y < 2.03f)
                        {
                            if (!GameManager.Instance.s11)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb11();
                                Destroy(GameObject.Find("bamboo11").GetComponent<Drag>());
                                GameManager.Instance.s11 = true;
                                GameManager.Instance.s12 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo12 hands the chain on to s13.
        if (gameObject.transform.name == "bamboo12")
        {
            iTween.RotateTo(GameObject.Find("bamboo12"), iTween.Hash("z", +(-30f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo12"), iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 1.68f)
            {
                if (gameObject.transform.position.x < 4.43f)
                {
                    if (gameObject.transform.position.y > -0.33f)
                    {
                        if (gameObject.transform.position.y < 1.24f)
                        {
                            if (!GameManager.Instance.s12)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb12();
                                Destroy(GameObject.Find("bamboo12").GetComponent<Drag>());
                                GameManager.Instance.s12 = true;
                                GameManager.Instance.s13 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo13 shrinks to 0.4 and hands the chain on to s14.
        if (gameObject.transform.name == "bamboo13")
        {
            iTween.RotateTo(GameObject.Find("bamboo13"), iTween.Hash("z", +(-30f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo13"), iTween.Hash("x", 0.4f, "y", 0.4f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 1.65f)
            {
                if (gameObject.transform.position.x < 3.93f)
                {
                    if (gameObject.transform.position.y > -0.38f)
                    {
                        if (gameObject.transform.position.y < 0.95f)
                        {
                            if (!GameManager.Instance.s13)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb13();
                                Destroy(GameObject.Find("bamboo13").GetComponent<Drag>());
                                GameManager.Instance.s13 = true;
                                GameManager.Instance.s14 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo14 to bamboo16 turn the other way, to z = +30.
        if (gameObject.transform.name == "bamboo14")
        {
            iTween.RotateTo(GameObject.Find("bamboo14"), iTween.Hash("z", +(30f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo14"), iTween.Hash("x", 0.5f, "y", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -0.97f)
            {
                if (gameObject.transform.position.x < 2.17f)
                {
                    if (gameObject.transform.position.y > 0.11f)
                    {
                        if (gameObject.transform.position.y < 2.16f)
                        {
                            if (!GameManager.Instance.s14)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb14();
                                Destroy(GameObject.Find("bamboo14").GetComponent<Drag>());
                                GameManager.Instance.s14 = true;
                                GameManager.Instance.s15 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo15 hands the chain on to s16.
        if (gameObject.transform.name == "bamboo15")
        {
            iTween.RotateTo(GameObject.Find("bamboo15"), iTween.Hash("z", +(30f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo15"), iTween.Hash("x", 0.4f, "y", 0.4f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > -0.83f)
            {
                if (gameObject.transform.position.x < 2.22f)
                {
                    if (gameObject.transform.position.y > -0.08f)
                    {
                        if (gameObject.transform.position.y < 1.34f)
                        {
                            if (!GameManager.Instance.s15)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb15();
                                Destroy(GameObject.Find("bamboo15").GetComponent<Drag>());
                                GameManager.Instance.s15 = true;
                                GameManager.Instance.s16 = false;
                            }
                        }
                    }
                }
            }
        }
        // bamboo16 ends the chain: it sets s16 and clears no further flag.
        if (gameObject.transform.name == "bamboo16")
        {
            iTween.RotateTo(GameObject.Find("bamboo16"), iTween.Hash("z", +(30f), "time", 1.0f, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(GameObject.Find("bamboo16"), iTween.Hash("x", 0.4f, "y", 0.4f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            if (gameObject.transform.position.x > 0.03f)
            {
                if (gameObject.transform.position.x < 2.08f)
                {
                    if (gameObject.transform.position.y > -0.26f)
                    {
                        if (gameObject.transform.position.y < 0.91f)
                        {
                            if (!GameManager.Instance.s16)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().setb16();
                                Destroy(GameObject.Find("bamboo16").GetComponent<Drag>());
                                GameManager.Instance.s16 = true;
                            }
                        }
                    }
                }
            }
        }
        // All eight sheet pieces share one world rectangle (x -4.74 to -1.04, y -0.22 to 2.39).
        // Their flags are shifted by one: sheet uses fsheet1, and sheetN uses fsheet(N+1). This
        // class only reads those flags.
        if (gameObject.transform.name == "sheet")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet1)
                            {
                                GameObject.Find("home_scene").GetComponent<home_scene>().firstsheet();
                                Destroy(GameObject.Find("sheet").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        // sheet1 calls secondsheet, and the home_scene methods continue in order through sheet6's
        // sevensheet.
        if (gameObject.transform.name == "sheet1")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet2)
                            {
                                Debug.Log("sheet1");
                                GameObject.Find("home_scene").GetComponent<home_scene>().secondsheet();
                                Destroy(GameObject.Find("sheet1").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "sheet2")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet3)
                            {
                                Debug.Log("sheet2");
                                GameObject.Find("home_scene").GetComponent<home_scene>().thirdsheet();
                                Destroy(GameObject.Find("sheet2").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "sheet3")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet4)
                            {
                                Debug.Log("sheet3");
                                GameObject.Find("home_scene").GetComponent<home_scene>().forthsheet();
                                Destroy(GameObject.Find("sheet3").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "sheet4")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet5)
                            {
                                Debug.Log("sheet4");
                                GameObject.Find("home_scene").GetComponent<home_scene>().fifthsheet();
                                Destroy(GameObject.Find("sheet4").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "sheet5")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet6)
                            {
                                Debug.Log("sheet5");
                                GameObject.Find("home_scene").GetComponent<home_scene>().sixsheet();
                                Destroy(GameObject.Find("sheet5").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "sheet6")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet7)
                            {
                                Debug.Log("sheet6");
                                GameObject.Find("home_scene").GetComponent<home_scene>().sevensheet();
                                Destroy(GameObject.Find("sheet6").GetComponent<Drag>());
                            }
                        }
                    }
                }
            }
        }
        // Unlike the other sheets, sheet7 does not destroy its Drag. While fsheet8 stays false,
        // eightsheet runs on every drag frame inside the rectangle, and the sheet returns to its
        // start on release.
        if (gameObject.transform.name == "sheet7")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            if (!GameManager.Instance.fsheet8)
                            {
                                Debug.Log("sheet7");
                                GameObject.Find("home_scene").GetComponent<home_scene>().eightsheet();
                            }
                        }
                    }
                }
            }
        }
        // The brush uses the sheets' rectangle with no flag guard. Its Drag is destroyed on the
        // first frame inside, so glue_spread runs once per brush.
        if (gameObject.transform.name == "brush")
        {
            if (gameObject.transform.position.x > -4.74f)
            {
                if (gameObject.transform.position.x < -1.04f)
                {
                    if (gameObject.transform.position.y > -0.22f)
                    {
                        if (gameObject.transform.position.y < 2.39f)
                        {
                            Debug.Log("brush");
                            GameObject.Find("home_scene").GetComponent<home_scene>().glue_spread();
                            Destroy(GameObject.Find("brush").GetComponent<Drag>());
                        }
                    }
                }
            }
        }
        // up1 to up6 share a rectangle (x -0.07 to 3.89, y -0.28 to 1.54) with no flag and no
        // Destroy. settopN is called on every drag frame inside, and the piece is always sent back
        // to its start on release.
        if (gameObject.transform.name == "up1")
        {
            if (gameObject.transform.position.x > -0.07f)
            {
                if (gameObject.transform.position.x < 3.89f)
                {
                    if (gameObject.transform.position.y > -0.28f)
                    {
                        if (gameObject.transform.position.y < 1.54f)
                        {
                            Debug.Log("in up1");
                            GameObject.Find("home_scene").GetComponent<home_scene>().settop1();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "up2")
        {
            if (gameObject.transform.position.x > -0.07f)
            {
                if (gameObject.transform.position.x < 3.89f)
                {
                    if (gameObject.transform.position.y > -0.28f)
                    {
                        if (gameObject.transform.position.y < 1.54f)
                        {
                            Debug.Log("in up2");
                            GameObject.Find("home_scene").GetComponent<home_scene>().settop2();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "up3")
        {
            if (gameObject.transform.position.x > -0.07f)
            {
                if (gameObject.transform.position.x < 3.89f)
                {
                    if (gameObject.transform.position.y > -0.28f)
                    {
                        if (gameObject.transform.position.y < 1.54f)
                        {
                            Debug.Log("in up3");
                            GameObject.Find("home_scene").GetComponent<home_scene>().settop3();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "up4")
        {
            if (gameObject.transform.position.x > -0.07f)
            {
                if (gameObject.transform.position.x < 3.89f)
                {
                    if (gameObject.transform.position.y > -0.28f)
                    {
                        if (gameObject.transform.position.y < 1.54f)
                        {
                            Debug.Log("in up4");
                            GameObject.Find("home_scene").GetComponent<home_scene>().settop4();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "up5")
        {
            if (gameObject.transform.position.x > -0.07f)
            {
                if (gameObject.transform.position.x < 3.89f)
                {
                    if (gameObject.transform.position.y > -0.28f)
                    {
                        if (gameObject.transform.position.y < 1.54f)
                        {
                            Debug.Log("in up5");
                            GameObject.Find("home_scene").GetComponent<home_scene>().settop5();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "up6")
        {
            if (gameObject.transform.position.x > -0.07f)
            {
                if (gameObject.transform.position.x < 3.89f)
                {
                    if (gameObject.transform.position.y > -0.28f)
                    {
                        if (gameObject.transform.position.y < 1.54f)
                        {
                            Debug.Log("in up6");
                            GameObject.Find("home_scene").GetComponent<home_scene>().settop6();
                        }
                    }
                }
            }
        }
        // top1 and top2 have separate small rectangles, one left of centre and one at x 3.43 to
        // 4.64. They call redtop1 and redtop2 on every drag frame inside them.
        if (gameObject.transform.name == "top1")
        {
            if (gameObject.transform.position.x > -0.66f)
            {
                if (gameObject.transform.position.x < 0.79f)
                {
                    if (gameObject.transform.position.y > 0.61f)
                    {
                        if (gameObject.transform.position.y < 1.85f)
                        {
                            Debug.Log("in top1");
                            GameObject.Find("home_scene").GetComponent<home_scene>().redtop1();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "top2")
        {
            if (gameObject.transform.position.x > 3.43f)
            {
                if (gameObject.transform.position.x < 4.64f)
                {
                    if (gameObject.transform.position.y > 0.68f)
                    {
                        if (gameObject.transform.position.y < 1.82f)
                        {
                            Debug.Log("in top1");
                            GameObject.Find("home_scene").GetComponent<home_scene>().redtop2();
                        }
                    }
                }
            }
        }
        // topbar calls redbar on every frame inside its rectangle, with no guard and no Destroy.
        if (gameObject.transform.name == "topbar")
        {
            if (gameObject.transform.position.x > -1.10f)
            {
                if (gameObject.transform.position.x < 5.05f)
                {
                    if (gameObject.transform.position.y > 0.03f)
                    {
                        if (gameObject.transform.position.y < 0.57f)
                        {
                            Debug.Log("red bar");
                            GameObject.Find("home_scene").GetComponent<home_scene>().redbar();
                        }
                    }
                }
            }
        }
        // door and window use the same rectangle (x 1.04 to 2.86, y -2.44 to -0.15). Each drag
        // frame inside it issues Play on ropesound and calls doorcome; the window block calls
        // windowcome.
        if (gameObject.transform.name == "door")
        {
            if (gameObject.transform.position.x > 1.04f)
            {
                if (gameObject.transform.position.x < 2.86f)
                {
                    if (gameObject.transform.position.y > -2.44f)
                    {
                        if (gameObject.transform.position.y < -0.15f)
                        {
                            GameObject.Find("ropesound").GetComponent<AudioSource>().Play();
                            Debug.Log("door");
                            GameObject.Find("home_scene").GetComponent<home_scene>().doorcome();
                        }
                    }
                }
            }
        }
        if (gameObject.transform.name == "window")
        {
            if (gameObject.transform.position.x > 1.04f)
            {
                if (gameObject.transform.position.x < 2.86f)
                {
                    if (gameObject.transform.position.y > -2.44f)
                    {
                        if (gameObject.transform.position.y < -0.15f)
                        {
                            GameObject.Find("ropesound").GetComponent<AudioSource>().Play();

                            Debug.Log("window");
                            GameObject.Find("home_scene").GetComponent<home_scene>().windowcome();
                        }
                    }
                }
            }
        }
        // The rope has eleven small rectangles, each guarded by its own flag r1 to r11, which this
        // class reads but never sets. Some overlap: (0.37, 0.1) is inside both the r2 and r3
        // rectangles, and (2.0, 1.0) is inside both r10 and r11. At such a point every rectangle
        // whose flag is still false fires in the same call.
        if (gameObject.transform.name == "rope")
        {
            if (gameObject.transform.position.x > -0.70f)
            {
                if (gameObject.transform.position.x < -0.180f)
                {
                    if (gameObject.transform.position.y > 0.210f)
                    {
                        if (gameObject.transform.position.y < 0.63f)
                        {
                            // Checking r1 here matches the OnMouseDown hint order, which also
                            // starts with r1. The hint hand therefore points at the lowest step
                            // whose rectangle can still fire.
                            if (!GameManager.Instance.r1)
                            {
                                Debug.Log("rope1");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible1();
                            }


                        }
                    }
                }
            }
            if (gameObject.transform.position.x > -0.04f)
            {
                if (gameObject.transform.position.x < 0.42f)
                {
                    if (gameObject.transform.position.y > -0.04f)
                    {
                        if (gameObject.transform.position.y < 0.34f)
                        {
                            if (!GameManager.Instance.r2)
                            {
                                Debug.Log("rope2");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible2();
                            }

                        }
                    }
                }
            }
            if (gameObject.transform.position.x > 0.32f)
            {
                if (gameObject.transform.position.x < 0.790f)
                {
                    if (gameObject.transform.position.y > -0.01f)
                    {
                        if (gameObject.transform.position.y < 0.45f)
                        {
                            if (!GameManager.Instance.r3)
                            {
                                Debug.Log("rope3");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible3();
                            }


                        }
                    }
                }
            }
            // The r4 to r6 rectangles sit side by side on the right (x 4.38 to 4.84, 3.78 to 4.18
            // and 3.36 to 3.7), with no overlap in x between them.
            if (gameObject.transform.position.x > 4.38f)
            {
                if (gameObject.transform.position.x < 4.84f)
                {
                    if (gameObject.transform.position.y > 0.05f)
                    {
                        if (gameObject.transform.position.y < 0.47f)
                        {
                            if (!GameManager.Instance.r4)
                            {
                                Debug.Log("rope4");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible4();
                            }

                        }
                    }
                }
            }
            if (gameObject.transform.position.x > 3.78f)
            {
                if (gameObject.transform.position.x < 4.18f)
                {
                    if (gameObject.transform.position.y > 0.135f)
                    {
                        if (gameObject.transform.position.y < 0.542f)
                        {
                            if (!GameManager.Instance.r5)
                            {
                                Debug.Log("rope5");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible5();
                            }

                        }
                    }
                }
            }
            if (gameObject.transform.position.x > 3.36f)
            {
                if (gameObject.transform.position.x < 3.7f)
                {
                    if (gameObject.transform.position.y > -0.02f)
                    {
                        if (gameObject.transform.position.y < 0.385f)
                        {
                            if (!GameManager.Instance.r6)
                            {
                                Debug.Log("rope6");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible6();
                            }

                        }
                    }
                }
            }
            // The r7 and r8 rectangles are the only rope targets below y = -0.6.
            if (gameObject.transform.position.x > 0.27f)
            {
                if (gameObject.transform.position.x < 0.730f)
                {
                    if (gameObject.transform.position.y > -1.00f)
                    {
                        if (gameObject.transform.position.y < -0.600f)
                        {
                            if (!GameManager.Instance.r7)
                            {
                                Debug.Log("rope7");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible7();
                            }

                        }
                    }
                }
            }
            if (gameObject.transform.position.x > 3.380f)
            {
                if (gameObject.transform.position.x < 3.81f)
                {
                    if (gameObject.transform.position.y > -1.06f)
                    {
                        if (gameObject.transform.position.y < -0.650f)
                        {
                            if (!GameManager.Instance.r8)
                            {
                                Debug.Log("rope8");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible8();
                            }

                        }
                    }
                }
            }
            // r9 to r11 are stacked in one column near x = 2. Only r9 (y 1.60 to 2.05) stays clear
            // of the others; r10 and r11 share y 0.911 to 1.1.
            if (gameObject.transform.position.x > 1.83f)
            {
                if (gameObject.transform.position.x < 2.310f)
                {
                    if (gameObject.transform.position.y > 1.60f)
                    {
                        if (gameObject.transform.position.y < 2.05f)
                        {
                            if (!GameManager.Instance.r9)
                            {
                                Debug.Log("rope9");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible9();
                            }

                        }
                    }
                }
            }
            if (gameObject.transform.position.x > 1.80f)
            {
                if (gameObject.transform.position.x < 2.320f)
                {
                    if (gameObject.transform.position.y > 0.9110f)
                    {
                        if (gameObject.transform.position.y < 1.38f)
                        {
                            if (!GameManager.Instance.r10)
                            {
                                Debug.Log("rope10");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible10();
                            }

                        }
                    }
                }
            }
            if (gameObject.transform.position.x > 1.70f)
            {
                if (gameObject.transform.position.x < 2.30f)
                {
                    if (gameObject.transform.position.y > 0.63f)
                    {
                        if (gameObject.transform.position.y < 1.1f)
                        {
                            if (!GameManager.Instance.r11)
                            {
                                Debug.Log("rope11");
                                GameObject.Find("home_scene").GetComponent<home_scene>().ropevisible11();
                            }

                        }
                    }
                }
            }
        }


        // Runs on every drag call after the move and all drop tests, including the call that
        // destroyed this component.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent(); //Do something when Moving
        }
    }

    /// <summary>
    /// Unity calls this when the button is released after a press that began on this collider,
    /// wherever the pointer is at that moment. It is not called once this component has been
    /// destroyed.
    /// </summary>
    void OnMouseUp()
    {
        // Brings back the cursor that OnMouseDown hid, before the event runs and before any of the
        // name-specific undo steps.
        Cursor.visible = true; //Show Cursor When Finish Dragging 

        // Subscribers run before the snap-back below, so they can still read the position the
        // object was dropped at.
        if (ActionUpEvent != null)
        {
            ActionUpEvent(); //Do something when End

        }
       
        // Every release that reaches this line sends the object back to its start. This includes
        // drops that did trigger an action, such as the rope, up, door and sheet pieces. The slot
        // is shared, so a press on another Drag object in between would change where this object
        // returns.
        gameObject.transform.position = GameManager.Instance.is_old_position;
        // Every branch of this chain writes the same position. The effect is: if any of r1 to r11
        // is true, hand27 moves to local (3.87, -1.32). If all are false, it stays where
        // OnMouseDown put it.
        if (gameObject.transform.name == "rope")
        {
            if (GameManager.Instance.r1)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if(GameManager.Instance.r2)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r3)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r4)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r5)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r6)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r7)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r8)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r9)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r10)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
            else if (GameManager.Instance.r11)
            {
                GameObject.Find("hand27").transform.localPosition = new Vector3(3.87f, -1.32f);
            }
        }
        // Moves the shared hand further left than the press position (-17.86 against -10.86) and
        // restarts the tool's pulse. The pulse is a linear one-second tween to scale 1.2 that
        // ping-pongs forever.
        if (gameObject.transform.name == "tool1")
        {
            GameObject.Find("hand").transform.localPosition = new Vector3(-17.86f, -0.89f);
            iTween.ScaleTo(GameObject.Find("tool1"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

        }
        if (gameObject.transform.name == "tool2")
        {
            GameObject.Find("hand").transform.localPosition = new Vector3(-17.86f, -0.89f);
            iTween.ScaleTo(GameObject.Find("tool2"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

        }
        if (gameObject.transform.name == "tool3")
        {
            GameObject.Find("hand").transform.localPosition = new Vector3(-17.86f, -0.89f);
            iTween.ScaleTo(GameObject.Find("tool3"), iTween.Hash("x", 1.2f, "y", 1.2f, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        }
        // Switches off the partner collider that the press switched on, so f1 to f6, rf1 to rf6
        // and lower each have an active collider only while their frame piece is held.
        if (gameObject.transform.name == "frame1")
        {
            Debug.Log("up");
            GameObject.Find("f1").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "frame2")
        {
            Debug.Log("up");
            GameObject.Find("f2").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "frame3")
        {
            Debug.Log("up");
            GameObject.Find("f3").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "frame4")
        {
            Debug.Log("up");
            GameObject.Find("f4").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "frame5")
        {
            Debug.Log("up");
            GameObject.Find("f5").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "frame6")
        {
            Debug.Log("up");
            GameObject.Find("f6").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "rightframe1")
        {
            Debug.Log("uprf1");
            GameObject.Find("rf1").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "rightframe2")
        {
            Debug.Log("up");
            GameObject.Find("rf2").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "rightframe3")
        {
            Debug.Log("up");
            GameObject.Find("rf3").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "rightframe4")
        {
            Debug.Log("up");
            GameObject.Find("rf4").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "rightframe5")
        {
            Debug.Log("up");
            GameObject.Find("rf5").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "rightframe6")
        {
            Debug.Log("up");
            GameObject.Find("rf6").GetComponent<BoxCollider>().enabled = false;
        }
        if (gameObject.transform.name == "front")
        {
            Debug.Log("up");
            GameObject.Find("lower").GetComponent<BoxCollider>().enabled = false;
        }

    }

    // A drop that destroys this component mid-drag gets no OnMouseUp, so the cursor comes back here.
    void OnDestroy()
    {
        // OnDestroy also runs when the object or its scene is unloaded, so the cursor is shown
        // again in those cases too.
        Cursor.visible = true;
    }

}
