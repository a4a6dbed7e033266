/*
 * Seeds default medal and progress values in gameDb when they read as empty, then each frame moves
 * any medal still at 0 to 1 once its condition holds. A value of 1 is later picked up by
 * medalManager, which pays the reward and writes 2. The star total, hour count and leaderboard
 * rank are read once in Start and kept in fields, so the checks that use them see progress as it
 * was at load. The one exception is the rank, which Update re-reads while medal 4 is unearned.
 */
using UnityEngine;

public class medalMaintain : MonoBehaviour {

	int TotalHour;
	int lbRank;
	int starCound;

	// Use this for initialization
	void Start () {
		// Runs before the seeding below, so the total reflects the level star counts as stored
		// before this Start writes any defaults.
		starCounds();
		// Only the level 1 count is tested as the first-run marker; when it matches, levels 1 to
		// 10 are reset to 0 together and levels 11 to 30 are left as they are.
		if(gameDb.getLevel1StarCound().Equals(""))
		{
			gameDb.setLevel1StarCound(0);
			gameDb.setLevel2StarCound(0);
			gameDb.setLevel3StarCound(0);
			gameDb.setLevel4StarCound(0);
			gameDb.setLevel5StarCound(0);
			gameDb.setLevel6StarCound(0);
			gameDb.setLevel7StarCound(0);
			gameDb.setLevel8StarCound(0);
			gameDb.setLevel9StarCound(0);
			gameDb.setLevel10StarCound(0);
		}
		
		if(gameDb.getRateApp()==string.Empty)
		{
			gameDb.setRateApp("false");
		}
		
		if(gameDb.getMedal1().Equals(""))
		{
			gameDb.setMedal1(0);
		}
		
		if(gameDb.getMedal2().Equals(""))
		{
			gameDb.setMedal2(0);
		}
		
		if(gameDb.getMedal3().Equals(""))
		{
			gameDb.setMedal3(0);
		}
		
		if(gameDb.getMedal4().Equals(""))
		{
			gameDb.setMedal4(0);
		}
		
		if(gameDb.getMedal5().Equals(""))
		{
			gameDb.setMedal5(0);
		}
		
		if(gameDb.getMedal6().Equals(""))
		{
			gameDb.setMedal6(0);
		}
		
		if(gameDb.getMedal7().Equals(""))
		{
			gameDb.setMedal7(0);
		}
		
		if(gameDb.getMedal8().Equals(""))
		{
			gameDb.setMedal8(0);
		}
		
		if(gameDb.getMedal9().Equals(""))
		{
			gameDb.setMedal9(0);
		}
		
		if(gameDb.getMedal10().Equals(""))
		{
			gameDb.setMedal10(0);
		}
		
		if(gameDb.getMedal11().Equals(""))
		{
			gameDb.setMedal11(0);
		}
		
		if(gameDb.getMedal12().Equals(""))
		{
			gameDb.setMedal12(0);
		}
		
		if(gameDb.getMedal13().Equals(""))
		{
			gameDb.setMedal13(0);
		}
		
		if(gameDb.getFbShareCound().Equals(""))
		{
			gameDb.setFbShareCound(0);
		}
		
		if(gameDb.getInstallGame().Equals(""))
		{
			gameDb.setInstallGame(0);
		}
		
		if(gameDb.getLikeUs()==string.Empty)
		{
			gameDb.setLikeUs("false");
		}
		
		if(gameDb.getLeaderBoardCound().Equals(""))
		{
			gameDb.setLeaderBoardCound(0);
		}
		
		// Seeding "0" keeps int.Parse below from getting an empty string; any other non-numeric
		// stored text would still make it throw a FormatException.
		if(gameDb.getLeaderBoardRank()==string.Empty)
		{
			gameDb.setLeaderBoardRank("0");
		}
		
		lbRank = int.Parse(gameDb.getLeaderBoardRank());
		
		// An empty store counts as zero hours.
		if(gameDb.getTotalHour()==string.Empty)
		{
			TotalHour = 0;
		}
		else
		{
			TotalHour = int.Parse(gameDb.getTotalHour());
		}
	}
	
	// Update is called once per frame
	void Update () {

		if(gameDb.getMedal1()==0 && TotalHour>=1)
		{
			gameDb.setMedal1(1);
		}
		
		if(gameDb.getMedal2()==0 && gameDb.getLeaderBoardCound()>=15)
		{
			gameDb.setMedal2(1);
		}

		if(gameDb.getMedal3()==0 && gameDb.getLikeUs()=="true")
		{
			gameDb.setMedal3(1);
		}
		
		if(gameDb.getMedal4()==0)
		{
			// Re-parsed only while medal 4 is unearned; after that, lbRank keeps its last value,
			// which the medal 7 check below also uses. The seeded rank 0 falls outside 1 to 3, so
			// it never earns medal 4.
			lbRank = int.Parse(gameDb.getLeaderBoardRank());
			if(lbRank<=3 && lbRank>=1 && gameDb.getNoDaysPlayedForDailyBonus()>=7)
			gameDb.setMedal4(1);
		}
	
		if(gameDb.getMedal5()==0 && gameDb.getFbShareCound()>=10)
		{
			gameDb.setMedal5(1);
		}
		
		if(gameDb.getMedal6()==0 && gameDb.getInstallGame()>=5)
		{
			gameDb.setMedal6(1);
		}
		
		if(gameDb.getMedal7()==0 && lbRank==1)
		{
			gameDb.setMedal7(1);
		}
		
		if(gameDb.getMedal8()==0 && starCound>=50)
		{
			gameDb.setMedal8(1);
		}
		
		if(gameDb.getMedal9()==0 && gameDb.getRateApp()=="true")
		{
			gameDb.setMedal9(1);
		}
		
		if(gameDb.getMedal10()==0 && gameDb.getFinalLevel()>=30)
		{
			gameDb.setMedal10(1);
		}
		
		// Requires twelve achievements (1 to 4, 8 to 11, 14, 16, 17 and 18) to each be at least 1;
		// the others are not checked.
		if(gameDb.getMedal11() ==0 && gameDb.getAcheive1()>=1 && gameDb.getAcheive2()>=1 && gameDb.getAcheive3()>=1 && gameDb.getAcheive4()>=1 && gameDb.getAcheive8()>=1 && gameDb.getAcheive9()>=1 && gameDb.getAcheive10()>=1 && gameDb.getAcheive11()>=1 && gameDb.getAcheive14()>=1 && gameDb.getAcheive16()>=1 && gameDb.getAcheive17()>=1 && gameDb.getAcheive18()>=1)
		{
			gameDb.setMedal11(1);
		}
		
		if(gameDb.getMedal12()==0 && gameDb.getDailyChallange()=="true")
		{
			gameDb.setMedal12(1);
		}
	}

	/// <summary>
	/// Sums the stored star counts of levels 1 to 30, but only while medal 8 is unearned; otherwise
	/// starCound stays 0, which Update never reads because its check also needs medal 8 at 0.
	/// </summary>
	void starCounds()
	{
		if(gameDb.getMedal8()==0)
		{
			starCound=gameDb.getLevel1StarCound()+gameDb.getLevel2StarCound()+gameDb.getLevel3StarCound()+gameDb.getLevel4StarCound()+gameDb.getLevel5StarCound()+gameDb.getLevel6StarCound()+gameDb.getLevel7StarCound()+gameDb.getLevel8StarCound()+gameDb.getLevel9StarCound()+gameDb.getLevel10StarCound()+gameDb.getLevel11StarCound()+gameDb.getLevel12StarCound()+gameDb.getLevel13StarCound()+gameDb.getLevel14StarCound()+gameDb.getLevel15StarCound()+gameDb.getLevel16StarCound()+gameDb.getLevel17StarCound()+gameDb.getLevel18StarCound()+gameDb.getLevel19StarCound()+gameDb.getLevel20StarCound()+gameDb.getLevel21StarCound()+gameDb.getLevel22StarCound()+gameDb.getLevel23StarCound()+gameDb.getLevel24StarCound()+gameDb.getLevel25StarCound()+gameDb.getLevel26StarCound()+gameDb.getLevel27StarCound()+gameDb.getLevel28StarCound()+gameDb.getLevel29StarCound()+gameDb.getLevel30StarCound();
			print("starCound "+starCound);
		}
	}
}
