/*
 * Handles clicks on tower upgrade panels. Each upgrade has a level from 0 to 4 stored in
 * PlayerPrefs, and the shared coin count CounterCoin.iCoin decides what the panel shows. The
 * ClickToUpgrade methods only change visibility: they show a confirm child when the player has
 * more coins than the current tier's cost, hide the cost icon once the upgrade is at level 4, and
 * otherwise show a not-enough-coins child. The ClickOk methods make the purchase: they pass the
 * cost to CounterCoin.Instance.SpendCoin, raise the stored level by one, write the next tier's
 * cost and level label into the panel, hide the confirm child and save PlayerPrefs. All UI is
 * reached through Transform.Find paths under the tower objects, so these strings must match child
 * names in the scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class ManageUpgadeBtn : MonoBehaviour
{

	//ok lazer gun
	public void ClickToUpgradeLazerGun4 ()
	{
		// Levels 0 to 3 cost 660, 1100, 2250 and 3400. The comparison is strict, so with exactly
		// 660 coins at level 0 this branch fails and the not-enough-coins child is shown.
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so a fresh install starts at
		// the first tier.
		if (PlayerPrefs.GetInt ("iLevelReduceCooldowLazer") == 0 && CounterCoin.iCoin > 660) {
			// Only the confirm child is activated here; this method spends no coins and does not
			// change the level. Transform.Find returns null when the path does not exist, so
			// renaming this child in the scene makes the call throw.
			objLazerTower.transform.Find ("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelReduceCooldowLazer") == 1 && CounterCoin.iCoin > 1100) {
			objLazerTower.transform.Find ("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive (true);
		} else if (PlayerPrefs.GetInt ("iLevelReduceCooldowLazer") == 2 && CounterCoin.iCoin > 2250) {
			objLazerTower.transform.Find ("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive (true);			
		} else if (PlayerPrefs.GetInt ("iLevelReduceCooldowLazer") == 3 && CounterCoin.iCoin > 3400) {
			objLazerTower.transform.Find ("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive (true);		
		}else if (PlayerPrefs.GetInt ("iLevelReduceCooldowLazer") == 4) {
			objLazerTower.transform.Find ("ReduceCoolDown/Coins").GetComponent<Image> ().enabled = false;
		} else {
			// Reached when coins do not exceed the current tier's cost, and also for any stored
			// level outside 0 to 4, such as a negative value.
			objLazerTower.transform.Find ("ReduceCoolDown/NotEnoughCoin (7)").gameObject.SetActive (true);
		}

	}
	//ok rangeCircle
	public void ClickToUpgradeCircleGun1 ()
	{
		// Same layout as the laser handler, with costs 100, 250, 600 and 1300 for levels 0 to 3
		// under the "Increases Range" panel.
		if (PlayerPrefs.GetInt ("iLevelShootingRangeCircle") == 0 && CounterCoin.iCoin > 100) {
			objCircleTower.transform.Find ("Increases Range/BtnOk2 (8)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelShootingRangeCircle") == 1 && CounterCoin.iCoin > 250) {
			objCircleTower.transform.Find ("Increases Range/BtnOk2 (8)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelShootingRangeCircle") == 2 && CounterCoin.iCoin > 600) {
			objCircleTower.transform.Find ("Increases Range/BtnOk2 (8)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelShootingRangeCircle") == 3 && CounterCoin.iCoin > 1300) {
			objCircleTower.transform.Find ("Increases Range/BtnOk2 (8)").gameObject.SetActive (true);	
		}else if (PlayerPrefs.GetInt ("iLevelShootingRangeCircle") == 4) {
			objCircleTower.transform.Find ("Increases Range/Coins").GetComponent<Image> ().enabled = false;
		} else {
			objCircleTower.transform.Find ("Increases Range/NotEnoughCoin (8)").gameObject.SetActive (true);
		}

	}
	//ok powercircle2
	public void ClickToUpgradeCircleGun2 ()
	{

		// Costs are 500, 1100, 2200 and 3300 for levels 0 to 3. The child name "BtnOk2 (9)" also
		// appears under the Critical and StunChanceAoE panels; Transform.Find resolves the full
		// path, so the parent panel name keeps them apart.
		if (PlayerPrefs.GetInt ("iLevelIncrPowerCircle") == 0 && CounterCoin.iCoin > 500) {
			objCircleTower.transform.Find ("Increases Power/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelIncrPowerCircle") == 1 && CounterCoin.iCoin > 1100) {
			objCircleTower.transform.Find ("Increases Power/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelIncrPowerCircle") == 2 && CounterCoin.iCoin > 2200) {
			objCircleTower.transform.Find ("Increases Power/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelIncrPowerCircle") == 3 && CounterCoin.iCoin > 3300) {
			objCircleTower.transform.Find ("Increases Power/BtnOk2 (9)").gameObject.SetActive (true);	
		}else if (PlayerPrefs.GetInt ("iLevelIncrPowerCircle") == 4) {
			objCircleTower.transform.Find ("Increases Power/Coins").GetComponent<Image> ().enabled = false;
		} else {
			objCircleTower.transform.Find ("Increases Power/NotEnoughCoin (9)").gameObject.SetActive (true);
		}

	}
	//ok critcircle3
	public void ClickToUpgradeCircleGun3 ()
	{

		// Costs are 450, 1000, 2300 and 3400. For example, with 2300 coins at level 2 the strict
		// comparison fails and the player is told there are not enough coins.
		if (PlayerPrefs.GetInt ("iLevelCritCircle") == 0 && CounterCoin.iCoin > 450) {
			objCircleTower.transform.Find ("Critical/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelCritCircle") == 1 && CounterCoin.iCoin > 1000) {
			objCircleTower.transform.Find ("Critical/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelCritCircle") == 2 && CounterCoin.iCoin > 2300) {
			objCircleTower.transform.Find ("Critical/BtnOk2 (9)").gameObject.SetActive (true);				
		} else if (PlayerPrefs.GetInt ("iLevelCritCircle") == 3 && CounterCoin.iCoin > 3400) {
			objCircleTower.transform.Find ("Critical/BtnOk2 (9)").gameObject.SetActive (true);				
		}else if (PlayerPrefs.GetInt ("iLevelCritCircle") == 4) {
			objCircleTower.transform.Find ("Critical/Coins").GetComponent<Image> ().enabled = false;
		} else {
			objCircleTower.transform.Find ("Critical/NotEnoughCoin (9)").gameObject.SetActive (true);
		}

	}
	//ok stunchanceCircle
	public void ClickToUpgradeCircleGun4 ()
	{
		
		// Costs are 430, 900, 2100 and 3300 for levels 0 to 3, using the same strict greater-than
		// check as the other panels.
		if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 0  && CounterCoin.iCoin > 430) {
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 1 && CounterCoin.iCoin > 900) {
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 2 && CounterCoin.iCoin > 2100) {
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive (true);	
		} else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 3 && CounterCoin.iCoin > 3300) {
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive (true);	
		}else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 4) {
			objCircleTower.transform.Find ("StunChanceAoE/Coins").GetComponent<Image> ().enabled = false;
		} else {
			objCircleTower.transform.Find ("StunChanceAoE/NotEnoughCoin (9)").gameObject.SetActive (true);
		}
	}



	//=================================================================
	public void ClickOkGold1 ()
	{	
		// Each branch re-checks both level and coins, so a click with too few coins, or at level
		// 4, does nothing and shows no message. Trace from level 0 with 950 coins: 950 > 900, so
		// 900 goes to SpendCoin, the level becomes 1, the shown cost becomes 2000 (the threshold
		// of the next branch) and the label reads Level 2/4.
		if (PlayerPrefs.GetInt ("iLevelInCrGold") == 0 && CounterCoin.iCoin > 900) {
			CounterCoin.Instance.SpendCoin (900);
			// The label shows the stored level plus one, capped at 4/4: stored 1 shows 2/4, stored
			// 3 and stored 4 both show 4/4.
			PlayerPrefs.SetInt ("iLevelInCrGold",1);
			// This text must equal the cost checked by the next branch, or the panel would show a
			// price different from what is charged.
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text="2000"; 
			objGoldTower.transform.Find ("Increases Gold/BtnOk").gameObject.SetActive (false);
			objGoldTower.transform.Find ("Increases Gold/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n Gold +2";
			// PlayerPrefs.Save writes the new level to disk at once, so the purchase persists even
			// if the application does not exit normally.
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelInCrGold") == 1 && CounterCoin.iCoin > 2000) {
			CounterCoin.Instance.SpendCoin (2000);
			PlayerPrefs.SetInt ("iLevelInCrGold", 2);
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text="3000";
			objGoldTower.transform.Find ("Increases Gold/BtnOk").gameObject.SetActive (false);
			objGoldTower.transform.Find ("Increases Gold/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n Gold +3";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelInCrGold") == 2 && CounterCoin.iCoin > 3000) {
			// Setting the cost text before spending does not change the outcome; inside a branch,
			// order only matters for the final Save, which must follow SetInt.
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text="4000";
			CounterCoin.Instance.SpendCoin (3000);
			PlayerPrefs.SetInt ("iLevelInCrGold", 3);
			objGoldTower.transform.Find ("Increases Gold/BtnOk").gameObject.SetActive (false);
			objGoldTower.transform.Find ("Increases Gold/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Gold +4";
			PlayerPrefs.Save ();
		}else if (PlayerPrefs.GetInt ("iLevelInCrGold") == 3 && CounterCoin.iCoin > 4000) {
			// The last tier has no next cost, so NumberCoin is not updated; the whole Coins object
			// is hidden instead. The label keeps the Level 4/4 text it already showed after the
			// previous tier.
			CounterCoin.Instance.SpendCoin (4000);
			PlayerPrefs.SetInt ("iLevelInCrGold", 4);
			objGoldTower.transform.Find ("Increases Gold/BtnOk").gameObject.SetActive (false);
			objGoldTower.transform.Find ("Increases Gold/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Gold +4";
			objGoldTower.transform.Find ("Increases Gold/Coins").gameObject.SetActive (false);
			PlayerPrefs.Save ();
		}
	}
	//===========================================================
	public void ClickOkGold2 ()
	{	
		// Same purchase sequence for the cooldown upgrade, with costs 650, 1400, 2300 and 3200.
		// The label's reduction goes -10%, -15% and -20%, and stays at -20% for the final tier.
		if (PlayerPrefs.GetInt ("iLevelOtmGold") == 0 && CounterCoin.iCoin > 650) {
			CounterCoin.Instance.SpendCoin (650);
			PlayerPrefs.SetInt ("iLevelOtmGold",1);
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text="1400"; 
			// In this panel the confirm child is named "BtnOk 1", unlike the BtnOk2 names
			// elsewhere; the path must match the scene exactly.
			objGoldTower.transform.Find ("ReduceCoolDown/BtnOk 1").gameObject.SetActive (false);
			objGoldTower.transform.Find ("ReduceCoolDown/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n CoolTime -10%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelOtmGold") == 1 && CounterCoin.iCoin > 1400) {
			CounterCoin.Instance.SpendCoin (1400);
			PlayerPrefs.SetInt ("iLevelOtmGold", 2);
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text="2300";
			objGoldTower.transform.Find ("ReduceCoolDown/BtnOk 1").gameObject.SetActive (false);
			objGoldTower.transform.Find ("ReduceCoolDown/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n CoolTime -15%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelOtmGold") == 2 && CounterCoin.iCoin > 2300) {
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text="3200";
			CounterCoin.Instance.SpendCoin (2300);
			PlayerPrefs.SetInt ("iLevelOtmGold", 3);
			objGoldTower.transform.Find ("ReduceCoolDown/BtnOk 1").gameObject.SetActive (false);
			objGoldTower.transform.Find ("ReduceCoolDown/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n CoolTime -20%";
			PlayerPrefs.Save ();
		}else if (PlayerPrefs.GetInt ("iLevelOtmGold") == 3 && CounterCoin.iCoin > 3200) {
			CounterCoin.Instance.SpendCoin (3200);
			PlayerPrefs.SetInt ("iLevelOtmGold", 4);
			objGoldTower.transform.Find ("ReduceCoolDown/BtnOk 1").gameObject.SetActive (false);
			objGoldTower.transform.Find ("ReduceCoolDown/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n CoolTime -20%";
			objGoldTower.transform.Find ("ReduceCoolDown/Coins").gameObject.SetActive (false);
			PlayerPrefs.Save ();
		}
	}

	//=======================================================================================
	public void ClickOkNormalGun1 ()
	{	
		// Range purchases cost 200, 400, 700 and 1000. The bonus text goes +14%, +20% and +30%,
		// and repeats +30% on the last tier.
		if (PlayerPrefs.GetInt ("iLevelShootingRangeNormalGun") == 0 && CounterCoin.iCoin > 200) {
			CounterCoin.Instance.SpendCoin (200);
			PlayerPrefs.SetInt ("iLevelShootingRangeNormalGun",1);
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text="400"; 
			objGunTower.transform.Find ("Increases Range/BtnOk2").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Range/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n Range +14%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelShootingRangeNormalGun") == 1 && CounterCoin.iCoin > 400) {
			CounterCoin.Instance.SpendCoin (400);
			PlayerPrefs.SetInt ("iLevelShootingRangeNormalGun", 2);
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text="700";
			objGunTower.transform.Find ("Increases Range/BtnOk2").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Range/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n Range +20%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelShootingRangeNormalGun") == 2 && CounterCoin.iCoin > 700) {
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text="1000";
			CounterCoin.Instance.SpendCoin (700);
			PlayerPrefs.SetInt ("iLevelShootingRangeNormalGun",3);
			objGunTower.transform.Find ("Increases Range/BtnOk2").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Range/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Range +30%";
			PlayerPrefs.Save ();
		}else if (PlayerPrefs.GetInt ("iLevelShootingRangeNormalGun") == 3 && CounterCoin.iCoin > 1000) {
			CounterCoin.Instance.SpendCoin (1000);
			PlayerPrefs.SetInt ("iLevelShootingRangeNormalGun",4);
			objGunTower.transform.Find ("Increases Range/BtnOk2").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Range/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Range +30%";
			objGunTower.transform.Find("Increases Range/Coins").gameObject.SetActive(false);
			PlayerPrefs.Save ();
		}
	}


	/// <summary>
	/// Power purchases cost 500, 1000, 1500 and 2000, with labels +20%, +25%, +30% and +30%. The
	/// key iLevelIncrPowerNormalGun is separate from the circle tower's iLevelIncrPowerCircle, so
	/// the two towers level up independently.
	/// </summary>
	public void ClickOkNormalGun2 ()
	{	
		if (PlayerPrefs.GetInt ("iLevelIncrPowerNormalGun") == 0 && CounterCoin.iCoin > 500) {
			CounterCoin.Instance.SpendCoin (500);
			PlayerPrefs.SetInt ("iLevelIncrPowerNormalGun",1);
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text="1000"; 
			objGunTower.transform.Find ("Increases Power/BtnOk2 (1)").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Power/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n Power +20%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelIncrPowerNormalGun") == 1 && CounterCoin.iCoin > 1000) {
			CounterCoin.Instance.SpendCoin (1000);
			PlayerPrefs.SetInt ("iLevelIncrPowerNormalGun",2);
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text="1500";
			objGunTower.transform.Find ("Increases Power/BtnOk2 (1)").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Power/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n Power +25%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelIncrPowerNormalGun") == 2 && CounterCoin.iCoin > 1500) {
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text="2000";
			CounterCoin.Instance.SpendCoin (1500);
			PlayerPrefs.SetInt ("iLevelIncrPowerNormalGun",3);
			objGunTower.transform.Find ("Increases Power/BtnOk2 (1)").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Power/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Power +30%";
			PlayerPrefs.Save ();
		}else if (PlayerPrefs.GetInt ("iLevelIncrPowerNormalGun") == 3 && CounterCoin.iCoin > 2000) {
			CounterCoin.Instance.SpendCoin (2000);
			PlayerPrefs.SetInt ("iLevelIncrPowerNormalGun",4);
			objGunTower.transform.Find ("Increases Power/BtnOk2 (1)").gameObject.SetActive (false);
			objGunTower.transform.Find ("Increases Power/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Power +30%";
			objGunTower.transform.Find ("Increases Power/Coins").gameObject.SetActive (false);
			PlayerPrefs.Save ();
		}
	}


	/// <summary>
	/// Critical-chance purchases reach their panel through the literal child name "*4 Critical".
	/// Transform.Find does not match patterns, so the asterisk is part of the name, not a wildcard.
	/// </summary>
	public void ClickOkNormalGun3 ()
	{	
		// Costs are 500, 1000, 1500 and 2000, with labels +6%, +10%, +14% and +14%.
		if (PlayerPrefs.GetInt ("iLevelCritNormalGun") == 0 && CounterCoin.iCoin > 500) {
			CounterCoin.Instance.SpendCoin (500);
			PlayerPrefs.SetInt ("iLevelCritNormalGun",1);
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text="1000"; 
			objGunTower.transform.Find ("*4 Critical/BtnOk2 (2)").gameObject.SetActive (false);
			objGunTower.transform.Find ("*4 Critical/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n Chance +6%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelCritNormalGun") == 1 && CounterCoin.iCoin > 1000) {
			CounterCoin.Instance.SpendCoin (1000);
			PlayerPrefs.SetInt ("iLevelCritNormalGun",2);
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text="1500";
			objGunTower.transform.Find ("*4 Critical/BtnOk2 (2)").gameObject.SetActive (false);
			objGunTower.transform.Find ("*4 Critical/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n Chance +10%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelCritNormalGun") == 2 && CounterCoin.iCoin > 1500) {
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text="2000";
			CounterCoin.Instance.SpendCoin (1500);
			PlayerPrefs.SetInt ("iLevelCritNormalGun",3);
			objGunTower.transform.Find ("*4 Critical/BtnOk2 (2)").gameObject.SetActive (false);
			objGunTower.transform.Find ("*4 Critical/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Chance +14%";
			PlayerPrefs.Save ();
		}else if (PlayerPrefs.GetInt ("iLevelCritNormalGun") == 3 && CounterCoin.iCoin > 2000) {
			CounterCoin.Instance.SpendCoin (2000);
			PlayerPrefs.SetInt ("iLevelCritNormalGun",4);
			objGunTower.transform.Find ("*4 Critical/BtnOk2 (2)").gameObject.SetActive (false);
			objGunTower.transform.Find ("*4 Critical/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Chance +14%";
			objGunTower.transform.Find ("*4 Critical/Coins").gameObject.SetActive (false);
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// Stun purchases cost 460, 1050, 2600 and 4200, the steepest curve among these panels. With
	/// exactly 4200 coins at level 3 the strict check fails and the click is ignored; 4201 coins
	/// are needed.
	/// </summary>
	public void ClickOkNormalGun4 ()
	{	
		if (PlayerPrefs.GetInt ("iLevelStunNormalGun") == 0 && CounterCoin.iCoin > 460) {
			CounterCoin.Instance.SpendCoin (460);
			PlayerPrefs.SetInt ("iLevelStunNormalGun",1);
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text="1050"; 
			objGunTower.transform.Find ("MiniStun/BtnOk2 (3)").gameObject.SetActive (false);
			objGunTower.transform.Find ("MiniStun/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n Stun Chance +6%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelStunNormalGun") == 1 && CounterCoin.iCoin > 1050) {
			CounterCoin.Instance.SpendCoin (1050);
			PlayerPrefs.SetInt ("iLevelStunNormalGun",2);
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text="2600";
			objGunTower.transform.Find ("MiniStun/BtnOk2 (3)").gameObject.SetActive (false);
			objGunTower.transform.Find ("MiniStun/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n Stun Chance +11%";
			PlayerPrefs.Save ();
		} else if (PlayerPrefs.GetInt ("iLevelStunNormalGun") == 2 && CounterCoin.iCoin > 2600) {
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text="4200";
			CounterCoin.Instance.SpendCoin (2600);
			PlayerPrefs.SetInt ("iLevelStunNormalGun",3);
			objGunTower.transform.Find ("MiniStun/BtnOk2 (3)").gameObject.SetActive (false);
			objGunTower.transform.Find ("MiniStun/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Stun Chance +15%";
			PlayerPrefs.Save ();
		}else if (PlayerPrefs.GetInt ("iLevelStunNormalGun") == 3 && CounterCoin.iCoin > 4200) {
			CounterCoin.Instance.SpendCoin (4200);
			PlayerPrefs.SetInt ("iLevelStunNormalGun",4);
			objGunTower.transform.Find ("MiniStun/BtnOk2 (3)").gameObject.SetActive (false);
			objGunTower.transform.Find ("MiniStun/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Stun Chance +15%";
			// Hiding MiniStun/Coins after level 4 is stored leaves the maxed panel with no price
			// shown, as the other final tiers do.
			objGunTower.transform.Find ("MiniStun/Coins").gameObject.SetActive (false);
			PlayerPrefs.Save ();
		}
	}





}
