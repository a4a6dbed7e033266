/*
 * Routes trigger hits on this object to the shared Controller by the other collider's tag.
 * Herofall hits and items are ignored while the shield is active, and coin or Rhino tags do
 * nothing.
 */
using UnityEngine;

public class RhinoCollision : MonoBehaviour {

	// Use this for initialization

    void Start()
    {

    }

    void OnTriggerEnter(Collider col)
    {
       
            if (col.tag == "Herofall")
            {
                if (!Controller.instace.Shield.active)
                {
                    Controller.instace.HitObstacle();
                }

            }
        
       
        else if (col.tag == "RhinoOnly")
        {
            Controller.instace.RhinoOnly(col);
        }
        else if (col.tag == "Item")
        {
            if (!Controller.instace.Shield.active)
            {
                col.GetComponent<Item>().ItemGet(col);
            }
        }
        else if (col.tag == "coin" || col.tag == "Rhino")
        {
            
        }
        else if (col.tag == "deerRhinoRabitFallBGE")
        {
            // Unlike Herofall, this tag and wallcolliderMiddle count as obstacle hits even while
            // the shield is active.
            Controller.instace.bridgeFallingBloodAnim = true;
            Controller.instace.HitObstacle();
        }
        else if(col.tag == "wallcolliderMiddle")
        {
            Controller.instace.HitObstacle();
        }

        // These counters run for every tag, including unmatched tags and hits skipped because of
        // the shield.
        Controller.instace.AcheivementCount(col);
        Controller.instace.missionCount(col);
    }

	// Update is called once per frame
	void Update () {
	
	}
}
