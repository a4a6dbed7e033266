/*
 * Keeps the game's saved progress as flat named values in PlayerPrefs, through one static getter
 * or setter per value, with no state of its own, so every call goes straight to the store. Whole
 * numbers and texts are kept apart by type: the store tags each value as int or string, and a
 * getter whose type does not match the stored value returns its default. The store loads its file
 * once, on first use. After that, any setter call that changes a value rewrites the whole file at
 * once, while a call that stores the value already held writes nothing. Callers read a value,
 * change it and write it back, one key at a time.
 */
using UnityEngine;

/// <summary>
/// The game's stored progress: one PlayerPrefs key per value. Whole numbers use GetInt/SetInt and
/// flags and texts GetString/SetString, so a key never read before gives 0 or an empty string
/// unless a default is named here.
/// </summary>
public class gameDb {
	// The level chosen on the level panel, 1 until one is chosen.
	public static int getLevel() { return PlayerPrefs.GetInt("Level", 1); }
	/// <summary>
	/// Any int is stored as given, with no range check. The default of 1 applies only while the key
	/// is absent, so setLevel(0) makes getLevel return 0 from then on. Calling setLevel(3) when 3
	/// is already stored leaves the file untouched.
	/// </summary>
	public static void setLevel(int value) { PlayerPrefs.SetInt("Level", value); }

	// Unlock markers: "true" on the level that is open to play next. Level 1 starts open.
	public static string getLevel1() { return PlayerPrefs.GetString("Level1", "true"); }
	/// <summary>
	/// Once written, the "true" default no longer applies. setLevel1(null) is stored as "" because
	/// SetString turns null into "". getLevel1 then returns "" rather than "true", since the key
	/// now exists.
	/// </summary>
	public static void setLevel1(string value) { PlayerPrefs.SetString("Level1", value); }
	/// <summary>
	/// No default is named from here on, so an unwritten marker reads as "". A test such as
	/// getLevel2() == "true" is false until setLevel2("true") runs. C# string == compares exactly,
	/// so "True" does not match.
	/// </summary>
	public static string getLevel2() { return PlayerPrefs.GetString("Level2"); }
	/// <summary>
	/// Each marker key is "Level" followed by the number. The keys are therefore distinct from the
	/// int key "Level" and from the "LevelNCoin" and "LevelNStarCound" keys, and writing one never
	/// changes another.
	/// </summary>
	public static void setLevel2(string value) { PlayerPrefs.SetString("Level2", value); }
	public static string getLevel3() { return PlayerPrefs.GetString("Level3"); }
	public static void setLevel3(string value) { PlayerPrefs.SetString("Level3", value); }
	public static string getLevel4() { return PlayerPrefs.GetString("Level4"); }
	public static void setLevel4(string value) { PlayerPrefs.SetString("Level4", value); }
	public static string getLevel5() { return PlayerPrefs.GetString("Level5"); }
	public static void setLevel5(string value) { PlayerPrefs.SetString("Level5", value); }
	public static string getLevel6() { return PlayerPrefs.GetString("Level6"); }
	public static void setLevel6(string value) { PlayerPrefs.SetString("Level6", value); }
	public static string getLevel7() { return PlayerPrefs.GetString("Level7"); }
	public static void setLevel7(string value) { PlayerPrefs.SetString("Level7", value); }
	public static string getLevel8() { return PlayerPrefs.GetString("Level8"); }
	public static void setLevel8(string value) { PlayerPrefs.SetString("Level8", value); }
	public static string getLevel9() { return PlayerPrefs.GetString("Level9"); }
	public static void setLevel9(string value) { PlayerPrefs.SetString("Level9", value); }
	public static string getLevel10() { return PlayerPrefs.GetString("Level10"); }
	public static void setLevel10(string value) { PlayerPrefs.SetString("Level10", value); }
	public static string getLevel11() { return PlayerPrefs.GetString("Level11"); }
	public static void setLevel11(string value) { PlayerPrefs.SetString("Level11", value); }
	public static string getLevel12() { return PlayerPrefs.GetString("Level12"); }
	public static void setLevel12(string value) { PlayerPrefs.SetString("Level12", value); }
	public static string getLevel13() { return PlayerPrefs.GetString("Level13"); }
	public static void setLevel13(string value) { PlayerPrefs.SetString("Level13", value); }
	public static string getLevel14() { return PlayerPrefs.GetString("Level14"); }
	public static void setLevel14(string value) { PlayerPrefs.SetString("Level14", value); }
	public static string getLevel15() { return PlayerPrefs.GetString("Level15"); }
	public static void setLevel15(string value) { PlayerPrefs.SetString("Level15", value); }
	public static string getLevel16() { return PlayerPrefs.GetString("Level16"); }
	public static void setLevel16(string value) { PlayerPrefs.SetString("Level16", value); }
	public static string getLevel17() { return PlayerPrefs.GetString("Level17"); }
	public static void setLevel17(string value) { PlayerPrefs.SetString("Level17", value); }
	public static string getLevel18() { return PlayerPrefs.GetString("Level18"); }
	public static void setLevel18(string value) { PlayerPrefs.SetString("Level18", value); }
	public static string getLevel19() { return PlayerPrefs.GetString("Level19"); }
	public static void setLevel19(string value) { PlayerPrefs.SetString("Level19", value); }
	public static string getLevel20() { return PlayerPrefs.GetString("Level20"); }
	public static void setLevel20(string value) { PlayerPrefs.SetString("Level20", value); }
	public static string getLevel21() { return PlayerPrefs.GetString("Level21"); }
	public static void setLevel21(string value) { PlayerPrefs.SetString("Level21", value); }
	public static string getLevel22() { return PlayerPrefs.GetString("Level22"); }
	public static void setLevel22(string value) { PlayerPrefs.SetString("Level22", value); }
	public static string getLevel23() { return PlayerPrefs.GetString("Level23"); }
	public static void setLevel23(string value) { PlayerPrefs.SetString("Level23", value); }
	public static string getLevel24() { return PlayerPrefs.GetString("Level24"); }
	public static void setLevel24(string value) { PlayerPrefs.SetString("Level24", value); }
	public static string getLevel25() { return PlayerPrefs.GetString("Level25"); }
	public static void setLevel25(string value) { PlayerPrefs.SetString("Level25", value); }
	public static string getLevel26() { return PlayerPrefs.GetString("Level26"); }
	public static void setLevel26(string value) { PlayerPrefs.SetString("Level26", value); }
	public static string getLevel27() { return PlayerPrefs.GetString("Level27"); }
	public static void setLevel27(string value) { PlayerPrefs.SetString("Level27", value); }
	public static string getLevel28() { return PlayerPrefs.GetString("Level28"); }
	public static void setLevel28(string value) { PlayerPrefs.SetString("Level28", value); }
	public static string getLevel29() { return PlayerPrefs.GetString("Level29"); }
	public static void setLevel29(string value) { PlayerPrefs.SetString("Level29", value); }
	/// <summary>
	/// Stores the level 30 marker as text under "Level30", the same key shape the getters above
	/// read. A later GetString("Level30") returns it, while GetInt on that key returns 0 because
	/// the stored value is a string.
	/// </summary>
	public static void setLevel30(string value) { PlayerPrefs.SetString("Level30", value); }

	// Coins banked per level and the stars they earned.
	public static int getLevel1Coin() { return PlayerPrefs.GetInt("Level1Coin"); }
	/// <summary>
	/// Coin counts are ints that read 0 until written. The value is stored as given, so keeping a
	/// best score needs a read and compare first. For example, with 40 stored and a run of 55, the
	/// caller compares 55 &gt; getLevel1Coin() and then calls setLevel1Coin(55).
	/// </summary>
	public static void setLevel1Coin(int value) { PlayerPrefs.SetInt("Level1Coin", value); }
	public static int getLevel2Coin() { return PlayerPrefs.GetInt("Level2Coin"); }
	public static void setLevel2Coin(int value) { PlayerPrefs.SetInt("Level2Coin", value); }
	public static int getLevel3Coin() { return PlayerPrefs.GetInt("Level3Coin"); }
	public static void setLevel3Coin(int value) { PlayerPrefs.SetInt("Level3Coin", value); }
	public static int getLevel4Coin() { return PlayerPrefs.GetInt("Level4Coin"); }
	public static void setLevel4Coin(int value) { PlayerPrefs.SetInt("Level4Coin", value); }
	public static int getLevel5Coin() { return PlayerPrefs.GetInt("Level5Coin"); }
	public static void setLevel5Coin(int value) { PlayerPrefs.SetInt("Level5Coin", value); }
	public static int getLevel6Coin() { return PlayerPrefs.GetInt("Level6Coin"); }
	public static void setLevel6Coin(int value) { PlayerPrefs.SetInt("Level6Coin", value); }
	public static int getLevel7Coin() { return PlayerPrefs.GetInt("Level7Coin"); }
	public static void setLevel7Coin(int value) { PlayerPrefs.SetInt("Level7Coin", value); }
	public static int getLevel8Coin() { return PlayerPrefs.GetInt("Level8Coin"); }
	public static void setLevel8Coin(int value) { PlayerPrefs.SetInt("Level8Coin", value); }
	public static int getLevel9Coin() { return PlayerPrefs.GetInt("Level9Coin"); }
	public static void setLevel9Coin(int value) { PlayerPrefs.SetInt("Level9Coin", value); }
	public static int getLevel10Coin() { return PlayerPrefs.GetInt("Level10Coin"); }
	public static void setLevel10Coin(int value) { PlayerPrefs.SetInt("Level10Coin", value); }
	public static int getLevel11Coin() { return PlayerPrefs.GetInt("Level11Coin"); }
	public static void setLevel11Coin(int value) { PlayerPrefs.SetInt("Level11Coin", value); }
	public static int getLevel12Coin() { return PlayerPrefs.GetInt("Level12Coin"); }
	public static void setLevel12Coin(int value) { PlayerPrefs.SetInt("Level12Coin", value); }
	public static int getLevel13Coin() { return PlayerPrefs.GetInt("Level13Coin"); }
	public static void setLevel13Coin(int value) { PlayerPrefs.SetInt("Level13Coin", value); }
	public static int getLevel14Coin() { return PlayerPrefs.GetInt("Level14Coin"); }
	public static void setLevel14Coin(int value) { PlayerPrefs.SetInt("Level14Coin", value); }
	public static int getLevel15Coin() { return PlayerPrefs.GetInt("Level15Coin"); }
	public static void setLevel15Coin(int value) { PlayerPrefs.SetInt("Level15Coin", value); }
	public static int getLevel16Coin() { return PlayerPrefs.GetInt("Level16Coin"); }
	public static void setLevel16Coin(int value) { PlayerPrefs.SetInt("Level16Coin", value); }
	public static int getLevel17Coin() { return PlayerPrefs.GetInt("Level17Coin"); }
	public static void setLevel17Coin(int value) { PlayerPrefs.SetInt("Level17Coin", value); }
	public static int getLevel18Coin() { return PlayerPrefs.GetInt("Level18Coin"); }
	public static void setLevel18Coin(int value) { PlayerPrefs.SetInt("Level18Coin", value); }
	public static int getLevel19Coin() { return PlayerPrefs.GetInt("Level19Coin"); }
	public static void setLevel19Coin(int value) { PlayerPrefs.SetInt("Level19Coin", value); }
	public static int getLevel20Coin() { return PlayerPrefs.GetInt("Level20Coin"); }
	public static void setLevel20Coin(int value) { PlayerPrefs.SetInt("Level20Coin", value); }
	public static int getLevel21Coin() { return PlayerPrefs.GetInt("Level21Coin"); }
	public static void setLevel21Coin(int value) { PlayerPrefs.SetInt("Level21Coin", value); }
	public static int getLevel22Coin() { return PlayerPrefs.GetInt("Level22Coin"); }
	public static void setLevel22Coin(int value) { PlayerPrefs.SetInt("Level22Coin", value); }
	public static int getLevel23Coin() { return PlayerPrefs.GetInt("Level23Coin"); }
	public static void setLevel23Coin(int value) { PlayerPrefs.SetInt("Level23Coin", value); }
	public static int getLevel24Coin() { return PlayerPrefs.GetInt("Level24Coin"); }
	public static void setLevel24Coin(int value) { PlayerPrefs.SetInt("Level24Coin", value); }
	public static int getLevel25Coin() { return PlayerPrefs.GetInt("Level25Coin"); }
	public static void setLevel25Coin(int value) { PlayerPrefs.SetInt("Level25Coin", value); }
	public static int getLevel26Coin() { return PlayerPrefs.GetInt("Level26Coin"); }
	public static void setLevel26Coin(int value) { PlayerPrefs.SetInt("Level26Coin", value); }
	public static int getLevel27Coin() { return PlayerPrefs.GetInt("Level27Coin"); }
	public static void setLevel27Coin(int value) { PlayerPrefs.SetInt("Level27Coin", value); }
	public static int getLevel28Coin() { return PlayerPrefs.GetInt("Level28Coin"); }
	public static void setLevel28Coin(int value) { PlayerPrefs.SetInt("Level28Coin", value); }
	public static int getLevel29Coin() { return PlayerPrefs.GetInt("Level29Coin"); }
	public static void setLevel29Coin(int value) { PlayerPrefs.SetInt("Level29Coin", value); }
	public static int getLevel30Coin() { return PlayerPrefs.GetInt("Level30Coin"); }
	public static void setLevel30Coin(int value) { PlayerPrefs.SetInt("Level30Coin", value); }
	/// <summary>
	/// Star counts live under keys spelled "LevelNStarCound", and the spelling must match exactly
	/// for a value to read back. An unwritten count is 0, and any int is accepted, with no cap on
	/// the number of stars.
	/// </summary>
	public static int getLevel1StarCound() { return PlayerPrefs.GetInt("Level1StarCound"); }
	public static void setLevel1StarCound(int value) { PlayerPrefs.SetInt("Level1StarCound", value); }
	public static int getLevel2StarCound() { return PlayerPrefs.GetInt("Level2StarCound"); }
	public static void setLevel2StarCound(int value) { PlayerPrefs.SetInt("Level2StarCound", value); }
	public static int getLevel3StarCound() { return PlayerPrefs.GetInt("Level3StarCound"); }
	public static void setLevel3StarCound(int value) { PlayerPrefs.SetInt("Level3StarCound", value); }
	public static int getLevel4StarCound() { return PlayerPrefs.GetInt("Level4StarCound"); }
	public static void setLevel4StarCound(int value) { PlayerPrefs.SetInt("Level4StarCound", value); }
	public static int getLevel5StarCound() { return PlayerPrefs.GetInt("Level5StarCound"); }
	public static void setLevel5StarCound(int value) { PlayerPrefs.SetInt("Level5StarCound", value); }
	public static int getLevel6StarCound() { return PlayerPrefs.GetInt("Level6StarCound"); }
	public static void setLevel6StarCound(int value) { PlayerPrefs.SetInt("Level6StarCound", value); }
	public static int getLevel7StarCound() { return PlayerPrefs.GetInt("Level7StarCound"); }
	public static void setLevel7StarCound(int value) { PlayerPrefs.SetInt("Level7StarCound", value); }
	public static int getLevel8StarCound() { return PlayerPrefs.GetInt("Level8StarCound"); }
	public static void setLevel8StarCound(int value) { PlayerPrefs.SetInt("Level8StarCound", value); }
	public static int getLevel9StarCound() { return PlayerPrefs.GetInt("Level9StarCound"); }
	public static void setLevel9StarCound(int value) { PlayerPrefs.SetInt("Level9StarCound", value); }
	public static int getLevel10StarCound() { return PlayerPrefs.GetInt("Level10StarCound"); }
	public static void setLevel10StarCound(int value) { PlayerPrefs.SetInt("Level10StarCound", value); }
	public static int getLevel11StarCound() { return PlayerPrefs.GetInt("Level11StarCound"); }
	public static void setLevel11StarCound(int value) { PlayerPrefs.SetInt("Level11StarCound", value); }
	public static int getLevel12StarCound() { return PlayerPrefs.GetInt("Level12StarCound"); }
	public static void setLevel12StarCound(int value) { PlayerPrefs.SetInt("Level12StarCound", value); }
	public static int getLevel13StarCound() { return PlayerPrefs.GetInt("Level13StarCound"); }
	public static void setLevel13StarCound(int value) { PlayerPrefs.SetInt("Level13StarCound", value); }
	public static int getLevel14StarCound() { return PlayerPrefs.GetInt("Level14StarCound"); }
	public static void setLevel14StarCound(int value) { PlayerPrefs.SetInt("Level14StarCound", value); }
	public static int getLevel15StarCound() { return PlayerPrefs.GetInt("Level15StarCound"); }
	public static void setLevel15StarCound(int value) { PlayerPrefs.SetInt("Level15StarCound", value); }
	public static int getLevel16StarCound() { return PlayerPrefs.GetInt("Level16StarCound"); }
	public static void setLevel16StarCound(int value) { PlayerPrefs.SetInt("Level16StarCound", value); }
	public static int getLevel17StarCound() { return PlayerPrefs.GetInt("Level17StarCound"); }
	public static void setLevel17StarCound(int value) { PlayerPrefs.SetInt("Level17StarCound", value); }
	public static int getLevel18StarCound() { return PlayerPrefs.GetInt("Level18StarCound"); }
	public static void setLevel18StarCound(int value) { PlayerPrefs.SetInt("Level18StarCound", value); }
	public static int getLevel19StarCound() { return PlayerPrefs.GetInt("Level19StarCound"); }
	public static void setLevel19StarCound(int value) { PlayerPrefs.SetInt("Level19StarCound", value); }
	public static int getLevel20StarCound() { return PlayerPrefs.GetInt("Level20StarCound"); }
	public static void setLevel20StarCound(int value) { PlayerPrefs.SetInt("Level20StarCound", value); }
	public static int getLevel21StarCound() { return PlayerPrefs.GetInt("Level21StarCound"); }
	public static void setLevel21StarCound(int value) { PlayerPrefs.SetInt("Level21StarCound", value); }
	public static int getLevel22StarCound() { return PlayerPrefs.GetInt("Level22StarCound"); }
	public static void setLevel22StarCound(int value) { PlayerPrefs.SetInt("Level22StarCound", value); }
	public static int getLevel23StarCound() { return PlayerPrefs.GetInt("Level23StarCound"); }
	public static void setLevel23StarCound(int value) { PlayerPrefs.SetInt("Level23StarCound", value); }
	public static int getLevel24StarCound() { return PlayerPrefs.GetInt("Level24StarCound"); }
	public static void setLevel24StarCound(int value) { PlayerPrefs.SetInt("Level24StarCound", value); }
	public static int getLevel25StarCound() { return PlayerPrefs.GetInt("Level25StarCound"); }
	public static void setLevel25StarCound(int value) { PlayerPrefs.SetInt("Level25StarCound", value); }
	public static int getLevel26StarCound() { return PlayerPrefs.GetInt("Level26StarCound"); }
	public static void setLevel26StarCound(int value) { PlayerPrefs.SetInt("Level26StarCound", value); }
	public static int getLevel27StarCound() { return PlayerPrefs.GetInt("Level27StarCound"); }
	public static void setLevel27StarCound(int value) { PlayerPrefs.SetInt("Level27StarCound", value); }
	public static int getLevel28StarCound() { return PlayerPrefs.GetInt("Level28StarCound"); }
	public static void setLevel28StarCound(int value) { PlayerPrefs.SetInt("Level28StarCound", value); }
	public static int getLevel29StarCound() { return PlayerPrefs.GetInt("Level29StarCound"); }
	public static void setLevel29StarCound(int value) { PlayerPrefs.SetInt("Level29StarCound", value); }
	/// <summary>
	/// Level 30 has a coin getter and setter and a star getter and setter, like levels 1 to 29.
	/// Reads of all four keys start at 0.
	/// </summary>
	public static int getLevel30StarCound() { return PlayerPrefs.GetInt("Level30StarCound"); }
	public static void setLevel30StarCound(int value) { PlayerPrefs.SetInt("Level30StarCound", value); }

	// Medals: 0 not earned, 1 earned, 2 rewarded.
	public static int getMedal1() { return PlayerPrefs.GetInt("Medal1"); }
	/// <summary>
	/// The value is not checked against the three states listed above. setMedal1(5) stores 5 and
	/// getMedal1 returns 5, so callers that switch on 0, 1 and 2 see no match for it.
	/// </summary>
	public static void setMedal1(int value) { PlayerPrefs.SetInt("Medal1", value); }
	public static int getMedal2() { return PlayerPrefs.GetInt("Medal2"); }
	public static void setMedal2(int value) { PlayerPrefs.SetInt("Medal2", value); }
	public static int getMedal3() { return PlayerPrefs.GetInt("Medal3"); }
	public static void setMedal3(int value) { PlayerPrefs.SetInt("Medal3", value); }
	public static int getMedal4() { return PlayerPrefs.GetInt("Medal4"); }
	public static void setMedal4(int value) { PlayerPrefs.SetInt("Medal4", value); }
	public static int getMedal5() { return PlayerPrefs.GetInt("Medal5"); }
	public static void setMedal5(int value) { PlayerPrefs.SetInt("Medal5", value); }
	public static int getMedal6() { return PlayerPrefs.GetInt("Medal6"); }
	public static void setMedal6(int value) { PlayerPrefs.SetInt("Medal6", value); }
	public static int getMedal7() { return PlayerPrefs.GetInt("Medal7"); }
	public static void setMedal7(int value) { PlayerPrefs.SetInt("Medal7", value); }
	public static int getMedal8() { return PlayerPrefs.GetInt("Medal8"); }
	public static void setMedal8(int value) { PlayerPrefs.SetInt("Medal8", value); }
	public static int getMedal9() { return PlayerPrefs.GetInt("Medal9"); }
	public static void setMedal9(int value) { PlayerPrefs.SetInt("Medal9", value); }
	public static int getMedal10() { return PlayerPrefs.GetInt("Medal10"); }
	public static void setMedal10(int value) { PlayerPrefs.SetInt("Medal10", value); }
	public static int getMedal11() { return PlayerPrefs.GetInt("Medal11"); }
	public static void setMedal11(int value) { PlayerPrefs.SetInt("Medal11", value); }
	public static int getMedal12() { return PlayerPrefs.GetInt("Medal12"); }
	public static void setMedal12(int value) { PlayerPrefs.SetInt("Medal12", value); }
	public static int getMedal13() { return PlayerPrefs.GetInt("Medal13"); }
	public static void setMedal13(int value) { PlayerPrefs.SetInt("Medal13", value); }
	/// <summary>
	/// Reads "Medal14" as an int. It returns 0 until that key is written with SetInt; a string
	/// written under the same key would also read as 0.
	/// </summary>
	public static int getMedal14() { return PlayerPrefs.GetInt("Medal14"); }

	// Achievements counted during runs.
	public static int getAcheive1() { return PlayerPrefs.GetInt("Acheive1"); }
	/// <summary>
	/// Achievement counters are plain ints with no cap. Adding to one takes a read and a
	/// write-back: with 4 stored, setAcheive1(getAcheive1() + 1) stores 5 and rewrites the file
	/// once.
	/// </summary>
	public static void setAcheive1(int value) { PlayerPrefs.SetInt("Acheive1", value); }
	public static int getAcheive2() { return PlayerPrefs.GetInt("Acheive2"); }
	public static void setAcheive2(int value) { PlayerPrefs.SetInt("Acheive2", value); }
	public static int getAcheive3() { return PlayerPrefs.GetInt("Acheive3"); }
	public static void setAcheive3(int value) { PlayerPrefs.SetInt("Acheive3", value); }
	public static int getAcheive4() { return PlayerPrefs.GetInt("Acheive4"); }
	public static void setAcheive4(int value) { PlayerPrefs.SetInt("Acheive4", value); }
	/// <summary>
	/// The key follows the method's number exactly, so getAcheive8 reads "Acheive8". Numbers with
	/// no method here are still ordinary keys in the same store.
	/// </summary>
	public static int getAcheive8() { return PlayerPrefs.GetInt("Acheive8"); }
	public static void setAcheive8(int value) { PlayerPrefs.SetInt("Acheive8", value); }
	/// <summary>
	/// These getters read counters as ints and return 0 until something stores an int under the
	/// key.
	/// </summary>
	public static int getAcheive9() { return PlayerPrefs.GetInt("Acheive9"); }
	public static int getAcheive10() { return PlayerPrefs.GetInt("Acheive10"); }
	public static int getAcheive11() { return PlayerPrefs.GetInt("Acheive11"); }
	public static int getAcheive14() { return PlayerPrefs.GetInt("Acheive14"); }
	public static int getAcheive16() { return PlayerPrefs.GetInt("Acheive16"); }
	public static int getAcheive17() { return PlayerPrefs.GetInt("Acheive17"); }
	public static int getAcheive18() { return PlayerPrefs.GetInt("Acheive18"); }

	// Balances and power-up stock.
	public static int getTotalCoin() { return PlayerPrefs.GetInt("TotalCoin"); }
	/// <summary>
	/// The balance is stored as given, including negative values, so any spending check happens
	/// before the call. With 120 coins and a 50-coin price, setTotalCoin(getTotalCoin() - 50)
	/// stores 70.
	/// </summary>
	public static void setTotalCoin(int value) { PlayerPrefs.SetInt("TotalCoin", value); }
	public static int getTotalGems() { return PlayerPrefs.GetInt("TotalGems"); }
	/// <summary>
	/// Gems work like coins: an int that reads 0 until written, stored without a lower or upper
	/// bound.
	/// </summary>
	public static void setTotalGems(int value) { PlayerPrefs.SetInt("TotalGems", value); }
	/// <summary>
	/// Power-up stock counts start at 0. Using one is a read, a decrement and a write-back: with 2
	/// stored, setHeadstartBoost(getHeadstartBoost() - 1) leaves 1.
	/// </summary>
	public static int getHeadstartBoost() { return PlayerPrefs.GetInt("HeadstartBoost"); }
	public static void setHeadstartBoost(int value) { PlayerPrefs.SetInt("HeadstartBoost", value); }
	public static int getMegaheadstartBoost() { return PlayerPrefs.GetInt("MegaheadstartBoost"); }
	public static void setMegaheadstartBoost(int value) { PlayerPrefs.SetInt("MegaheadstartBoost", value); }
	public static int getshieldBoost() { return PlayerPrefs.GetInt("shieldBoost"); }
	public static void setshieldBoost(int value) { PlayerPrefs.SetInt("shieldBoost", value); }
	public static int getNutropowerBoost() { return PlayerPrefs.GetInt("NutropowerBoost"); }
	public static void setNutropowerBoost(int value) { PlayerPrefs.SetInt("NutropowerBoost", value); }
	/// <summary>
	/// "NutropowerBoostLocal" is its own key, separate from "NutropowerBoost". Writing either one
	/// leaves the other unchanged, so keeping them in step takes two setter calls and two file
	/// writes.
	/// </summary>
	public static int getNutropowerBoostLocal() { return PlayerPrefs.GetInt("NutropowerBoostLocal"); }
	public static void setNutropowerBoostLocal(int value) { PlayerPrefs.SetInt("NutropowerBoostLocal", value); }
	public static int getSlowMotionBoost() { return PlayerPrefs.GetInt("SlowMotionBoost"); }
	public static void setSlowMotionBoost(int value) { PlayerPrefs.SetInt("SlowMotionBoost", value); }
	public static int getAutoTransformBoost() { return PlayerPrefs.GetInt("AutoTransformBoost"); }
	public static void setAutoTransformBoost(int value) { PlayerPrefs.SetInt("AutoTransformBoost", value); }

	// Mission texts of the chosen level, written by the level panel for the run.
	public static string GetFirstMission() { return PlayerPrefs.GetString("FirstMission"); }
	/// <summary>
	/// Mission texts are escaped when the file is written and unescaped when it is read. Tabs and
	/// line breaks inside a text therefore survive a restart without breaking the "key, type,
	/// value" line layout. A null text is stored as "".
	/// </summary>
	public static void SetFirstMission(string value) { PlayerPrefs.SetString("FirstMission", value); }
	public static string GetSecondMission() { return PlayerPrefs.GetString("SecondMission"); }
	public static void SetSecondMission(string value) { PlayerPrefs.SetString("SecondMission", value); }
	public static string GetThirdMission() { return PlayerPrefs.GetString("ThirdMission"); }
	public static void SetThirdMission(string value) { PlayerPrefs.SetString("ThirdMission", value); }

	// The scene that the loading screen opens next.
	public static string GetLoadScene() { return PlayerPrefs.GetString("LoadScene"); }
	/// <summary>
	/// The scene name is kept as text. It reads "" until written, and it survives a restart, so the
	/// last name stored is what a later read returns.
	/// </summary>
	public static void SetLoadScene(string value) { PlayerPrefs.SetString("LoadScene", value); }

	// Played time of the last run and the rhino's distance.
	public static string getTotalHour() { return PlayerPrefs.GetString("StartHour"); }
	/// <summary>
	/// getTotalHour reads this same "StartHour" key, so it returns the text last passed to
	/// setStartHour, or "" before any write.
	/// </summary>
	public static void setStartHour(string value) { PlayerPrefs.SetString("StartHour", value); }
	/// <summary>
	/// Minutes and seconds are stored as text under their own keys, "StartMin" and "StartSec". Each
	/// setter rewrites the file only when its own value changes.
	/// </summary>
	public static void setStartMin(string value) { PlayerPrefs.SetString("StartMin", value); }
	public static void setStartSec(string value) { PlayerPrefs.SetString("StartSec", value); }
	/// <summary>
	/// The distance is an int under "RhinoDistance". A repeated write of the same number leaves the
	/// file untouched.
	/// </summary>
	public static void setRhinoDistance(int value) { PlayerPrefs.SetInt("RhinoDistance", value); }

	// What the medals are earned by.
	public static string getRateApp() { return PlayerPrefs.GetString("RateApp"); }
	/// <summary>
	/// These flags are texts, and an unwritten flag reads as "". Code that tests a flag must
	/// compare against the exact text that was stored.
	/// </summary>
	public static void setRateApp(string value) { PlayerPrefs.SetString("RateApp", value); }
	public static string getLikeUs() { return PlayerPrefs.GetString("LikeUs"); }
	public static void setLikeUs(string value) { PlayerPrefs.SetString("LikeUs", value); }
	public static string getLeaderBoardRank() { return PlayerPrefs.GetString("LeaderBoardRank"); }
	public static void setLeaderBoardRank(string value) { PlayerPrefs.SetString("LeaderBoardRank", value); }
	/// <summary>
	/// The count is an int under "LeaderBoardCound", which reads 0 until written, while
	/// getLeaderBoardRank above keeps text under a separate key.
	/// </summary>
	public static int getLeaderBoardCound() { return PlayerPrefs.GetInt("LeaderBoardCound"); }
	public static void setLeaderBoardCound(int value) { PlayerPrefs.SetInt("LeaderBoardCound", value); }
	/// <summary>
	/// Share and install counts are plain ints read back as stored. Adding to one takes a read and
	/// a write-back, just like the achievement counters.
	/// </summary>
	public static int getFbShareCound() { return PlayerPrefs.GetInt("FbShareCound"); }
	public static void setFbShareCound(int value) { PlayerPrefs.SetInt("FbShareCound", value); }
	public static int getInstallGame() { return PlayerPrefs.GetInt("InstallGame"); }
	public static void setInstallGame(int value) { PlayerPrefs.SetInt("InstallGame", value); }
	/// <summary>
	/// Returns 0 until an int is stored under "NoDaysPlayedForDailyBonus".
	/// </summary>
	public static int getNoDaysPlayedForDailyBonus() { return PlayerPrefs.GetInt("NoDaysPlayedForDailyBonus"); }
	/// <summary>
	/// Returns "" until text is stored under "DailyChallange".
	/// </summary>
	public static string getDailyChallange() { return PlayerPrefs.GetString("DailyChallange"); }
	/// <summary>
	/// Unlike getLevel, this read names no default, so an unwritten "FinalLevel" reads as 0 rather
	/// than 1.
	/// </summary>
	public static int getFinalLevel() { return PlayerPrefs.GetInt("FinalLevel"); }
	/// <summary>
	/// The ad-free flag is text, so an unwritten key gives "", which does not equal "true".
	/// </summary>
	public static string getAdFree() { return PlayerPrefs.GetString("AdFree"); }
}
