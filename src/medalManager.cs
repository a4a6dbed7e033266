/*
 * Each instance shows the one medal picked by its state, tinting bgTexture yellow once that
 * medal's stored value reaches 1 and grey while it is 0. The stored value acts as a three-step
 * state: 0 unearned, 1 earned by medalMaintain, and 2 earned and rewarded. On seeing 1, this
 * script writes 2 and grants the medal's reward. If several instances share a state, the first to
 * run in a frame moves the value to 2, so the reward is still paid once.
 */
using UnityEngine;
public class medalManager : MonoBehaviour {

	public UITexture bgTexture;
	public UILabel mainLabel;
		
	/// <summary>
	/// Set to grey in Start and used as the locked tint.
	/// </summary>
	Color  color;
	
	public enum State {MEDAL1, MEDAL2, MEDAL3, MEDAL4, MEDAL5, MEDAL6, MEDAL7, MEDAL8, MEDAL9, MEDAL10, MEDAL11, MEDAL12, MEDAL13, MEDAL14};
	public State state;
	// Use this for initialization
	void Start () {
	color=Color.grey;
	}
	
	/// <summary>
	/// Called every frame from Update. Testing for exactly 1 and then writing 2 keeps a reward from
	/// being paid again on the next frame. Example: with medal 2 at 1 and 300 coins, one call
	/// leaves 1300 coins and medal 2 at 2. The next call sees 2, keeps the yellow tint and pays
	/// nothing.
	/// </summary>
	void medals()
	{
		if(state==State.MEDAL1)
		{
			if(gameDb.getMedal1()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal1()==1)
				{
					gameDb.setMedal1(2);
					gameDb.setHeadstartBoost(gameDb.getHeadstartBoost()+2);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL2)
		{
			if(gameDb.getMedal2()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal2()==1)
				{
					gameDb.setMedal2(2);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+1000);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		
		}
		else if(state==State.MEDAL3)
		{
			if(gameDb.getMedal3()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal3()==1)
				{
					gameDb.setMedal3(2);
					gameDb.setshieldBoost(gameDb.getshieldBoost()+2);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL4)
		{
			if(gameDb.getMedal4()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal4()==1)
				{
					gameDb.setMedal4(2);
					gameDb.setNutropowerBoost(gameDb.getNutropowerBoost()+2);	
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL5)
		{
			if(gameDb.getMedal5()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal5()==1)
				{
					gameDb.setMedal5(2);
					gameDb.setMegaheadstartBoost(gameDb.getMegaheadstartBoost()+2);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL6)
		{
			if(gameDb.getMedal6()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal6()==1)
				{
					gameDb.setMedal6(2);
					gameDb.setTotalGems(gameDb.getTotalGems()+50);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL7)
		{
			if(gameDb.getMedal7()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal7()==1)
				{
					gameDb.setMedal7(2);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+1000);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL8)
		{
			if(gameDb.getMedal8()>=1)
			{
				bgTexture.color=Color.yellow;
				// Medal 8 moves to 2 without granting anything, and medals 10, 11 and 12 below do
				// the same.
				if(gameDb.getMedal8()==1)
				{
					gameDb.setMedal8(2);
					
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL9)
		{
			if(gameDb.getMedal9()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal9()==1)
				{
					gameDb.setMedal9(2);
					gameDb.setTotalCoin(gameDb.getTotalCoin()+500);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL10)
		{
			if(gameDb.getMedal10()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal10()==1)
				{
					gameDb.setMedal10(2);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL11)
		{
			if(gameDb.getMedal11()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal11()==1)
				{
					gameDb.setMedal11(2);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL12)
		{
			if(gameDb.getMedal12()>=1)
			{
				bgTexture.color=Color.yellow;
				if(gameDb.getMedal12()==1)
				{
					gameDb.setMedal12(2);
				}
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL13)
		{
			// Medals 13 and 14 light up only at exactly 1 and are never advanced, so a stored
			// value of 2 shows them grey.
			if(gameDb.getMedal13()==1)
			{
				bgTexture.color=Color.yellow;
			}
			else
			{
				bgTexture.color=color;
			}
		}
		else if(state==State.MEDAL14)
		{
			if(gameDb.getMedal14()==1)
			{
				bgTexture.color=Color.yellow;
			}
			else
			{
				bgTexture.color=color;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		medals();
	}
}
