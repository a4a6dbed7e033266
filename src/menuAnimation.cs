/*
 * Paces the object back and forth along x between -1.2 and 1, moving 0.9 units per second along
 * its facing. At each end it idles with an end-specific clip, then turns around and crossfades
 * back to anim[0], so anim needs at least three clips.
 */
using UnityEngine;

public class menuAnimation : MonoBehaviour {
	
	public string[] anim;
	bool left,right=true,forward,backward;
	int waitCount;
	
	// Use this for initialization
	void Start () {
	transform.eulerAngles = new Vector3 (0, 90, 0 );
	}
	
	// Update is called once per frame
	void Update () {
	
	if(left)
		{
			if(transform.position.x<= -1.2f){
				// The pause lasts 401 frames, so its length in seconds depends on frame rate:
				// about 6.7 seconds at 60 frames per second.
				if(waitCount>400)
				{
					left=false;
					right=true;
					transform.eulerAngles = new Vector3 (0, 90, 0 );
					waitCount =0;
					GetComponent<Animation>().CrossFade(anim[0]);
				}
				else
				{
					waitCount++;
					GetComponent<Animation>().CrossFade(anim[2]);
				}
			}
			else{
				transform.Translate(Vector3.forward*	Time.deltaTime *0.9f);	
			}
		}
		else if (right)
		{
			if(transform.position.x>= 1f){
				
					if(waitCount>400)
					{
						left=true;
						right=false;
						transform.eulerAngles = new Vector3 (0, -90, 0 );
						GetComponent<Animation>().CrossFade(anim[0]);
						waitCount =0;
					}
					else
					{
						waitCount++;
						GetComponent<Animation>().CrossFade(anim[1]);
					}
				
			}
			else{
				transform.Translate(Vector3.forward* Time.deltaTime * 0.9f);	
			}
		}
	}
}
