/*
 * Steps through a fixed sequence of strip counts, returning a pair of style ids on each call and
 * then advancing StripCnt. Steps 1 and 5 pick a variant and record it in prevrno, so steps 2 and 6
 * can choose the matching follow-up pair. Flags on missions.instance can jump the sequence to 7,
 * and step 7 either loops back to 0 or continues to 8.
 */
using UnityEngine;

public class StyleIdSM12 : MonoBehaviour {

	public int StripCnt ;

	private bool firstTime =true; 
	private int currSM1styleId;
	private int currSM2styleId;
	private bool contPlaying;
	private int levelEnd;
	
	private int rno;
	private int prevrno;
	/// <summary>
	/// Every call fills and returns this one array, so a caller that keeps it sees later calls
	/// overwrite its values.
	/// </summary>
	private int[] ret=new int[3];


	// Use this for initialization
	void Start () {
		firstTime = true;
	}
	public int RndNo(int Start,int End)
	{
		return UnityEngine.Random.Range(Start,End);
	}
	 
	public int[] getSM12StyleId(int level)
	{
		// Example: on the first call with StripCnt 0, this returns {0, 1, levelEnd} and StripCnt
		// becomes 1.
		if(StripCnt==0)
		{
			currSM1styleId = 0;
			currSM2styleId = 1;
		}
		else if(StripCnt==1)
		{
			rno = RndNo(0,2);
			rno=1;
			
			if(rno == 0) 
			{ 	
				currSM1styleId = 5;
				currSM2styleId = 6;
			}
			else if(rno == 1)
			{
				currSM1styleId = 2;
				currSM2styleId = 3;
			}
			else
			{
				currSM1styleId = 2;
				currSM2styleId = 3;
			}
			prevrno = rno;
			
		}
		else if(StripCnt==2)
		{
			// Uses the variant that step 1 stored; prevrno is 0 until a step has stored one.
			if(prevrno == 0) 
			{
				currSM1styleId = 7;
				currSM2styleId = 0;
			}
			else if(prevrno == 1)
			{
				currSM1styleId = 4;
				currSM2styleId = 0;
			}
			else
			{ 
				currSM1styleId = 4;
				currSM2styleId = 0;
			}
		}
		else if(StripCnt==3)
		{
			rno = RndNo(0,2);
			rno=1;
			
			if(rno == 0) 
			{ 	
				currSM1styleId = 16;
				currSM2styleId = 17;
			}
			else if(rno == 1)
			{
				currSM1styleId = 18;
				currSM2styleId = 19;
			}
			else
			{
				currSM1styleId = 18;
				currSM2styleId = 19;
			}
			// Setting 7 here means the increment below makes the next call run step 8.
			if(missions.instance.levelEndActivate || missions.instance.levelReplay)
			{
				StripCnt = 7;
			}
		}
		else if(StripCnt==4)
		{
			currSM1styleId = 8;
			currSM2styleId = 9;
			if(missions.instance.levelEndActivate)
			{
				StripCnt = 7;
			}
		}
		else if(StripCnt==5)
		{
			// Random.Range with int bounds excludes the upper bound, so rno is 0 or 1.
			rno = RndNo(0,2);
			
			if(rno == 0) 
			{ 	
				currSM1styleId = 13;
				currSM2styleId = 14;
			}
			else if(rno == 1)
			{
				currSM1styleId = 10;
				currSM2styleId = 11;
			}
			else
			{
				currSM1styleId = 10;
				currSM2styleId = 11;
			}
			prevrno = rno;
			
		}
		else if(StripCnt==6)
		{
			if(prevrno == 0) 
			{
				currSM1styleId = 15;
				currSM2styleId = 8;
			}
			else if(prevrno == 1)
			{
				currSM1styleId = 12;
				currSM2styleId = 8;
			}
			else
			{ 
				currSM1styleId = 12;
				currSM2styleId = 8;
			}
			
		}
		else if(StripCnt==7)
		{
			rno = RndNo(0,2);

			if(rno == 0) 
			{ 	
				currSM1styleId = 16;
				currSM2styleId = 17;
			}
			else if(rno == 1)
			{
				currSM1styleId = 18;
				currSM2styleId = 19;
			}
			else 
			{
				currSM1styleId = 18;
				currSM2styleId = 19;
			}
			// Outside level end and replay, -1 plus the increment restarts the cycle at step 0;
			// otherwise the next call runs step 8.
			if(!missions.instance.levelEndActivate && !missions.instance.levelReplay)
			{
				StripCnt = -1;
			}
		} 
		else if(StripCnt==8)
		{
				// After this, StripCnt keeps rising past 8 and no branch matches, so each later
				// call returns these same ids again.
				currSM1styleId = 20;
				currSM2styleId = 20;
		}
		StripCnt++;
		
		ret[0] = currSM1styleId;
		ret[1] = currSM2styleId;
		ret[2] = levelEnd;
		return ret;
	}
}
