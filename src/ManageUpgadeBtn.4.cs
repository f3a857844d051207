/*
 * Runs the upgrade panels for several tower types, keeping each upgrade's level as an integer from
 * 0 to 4 in PlayerPrefs under its own key. ClickOkCircleGun4 is the buying path: it reads the
 * stored level, spends coins through CounterCoin.Instance when CounterCoin.iCoin is high enough,
 * stores the next level, rewrites that panel's labels and saves. The StartCurrentStage methods are
 * the display path: each reads one key and sets the price and level text on one tower panel object
 * to match, hiding the price block at level 4. All labels are reached by child path strings, so a
 * renamed child makes Transform.Find return null and the following GetComponent or gameObject call
 * throw. The only state shared between the two paths is the stored level, plus the coin balance on
 * the buying side.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ManageUpgadeBtn : MonoBehaviour
{
	/// <summary>
	/// Buys at most one level per call, because the else-if chain stops at the first match. The
	/// coin test is strictly greater than the price: with 430 coins exactly, the level 0 branch
	/// fails and nothing changes, with no feedback. A stored level of 4, or any value outside 0 to
	/// 3, matches no branch, so clicks do nothing once the upgrade is full.
	/// </summary>
	public void ClickOkCircleGun4(){
		//lv 0
		if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 0 && CounterCoin.iCoin > 430) {
			// Spends 430, stores level 1, then sets the price label to 900. That is the cost the
			// level 1 branch checks, so the label always shows what the next click will charge.
			CounterCoin.Instance.SpendCoin (430);
			PlayerPrefs.SetInt ("iLevelStunChanceCircle", 1);
			objCircleTower.transform.Find ("StunChanceAoE/Coins/NumberCoin").GetComponent<Text> ().text = "900";
			// Each purchase branch hides the "BtnOk2 (9)" child. None of them switches it back on.
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive(false);
			// The level text names the level the next purchase reaches. After buying up to stored
			// level 1 it reads "Level 2/4", the same rule the StartCurrentStage methods follow.
			objCircleTower.transform.Find ("StunChanceAoE/LevelUpGrade").GetComponent<Text> ().text = "Level 2/4 \n Stun Chance +4%";
			// Forces PlayerPrefs to disk now. Otherwise Unity writes the new level only when the
			// application quits normally.
			PlayerPrefs.Save ();
		}
		//lv 1 
		else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 1 && CounterCoin.iCoin > 900) {
			// Same pattern one level up: 900 is spent and 2100 is shown as the next price.
			CounterCoin.Instance.SpendCoin (900);
            // Storing 2 sends the next call into the lv 2 branch, which tests for more than 2100
            // coins.
            PlayerPrefs.SetInt ("iLevelStunChanceCircle", 2);
			objCircleTower.transform.Find ("StunChanceAoE/Coins/NumberCoin").GetComponent<Text> ().text = "2100";
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive(false);
			objCircleTower.transform.Find ("StunChanceAoE/LevelUpGrade").GetComponent<Text> ().text = "Level 3/4 \n Stun Chance +6%";
			PlayerPrefs.Save ();
		}
		//lv 2
		else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 2 && CounterCoin.iCoin > 2100) {
			// This branch sets the price label before calling SpendCoin, not after. It still ends
			// with 3300 shown, 2100 spent and level 3 stored.
			objCircleTower.transform.Find ("StunChanceAoE/Coins/NumberCoin").GetComponent<Text> ().text = "3300";
			CounterCoin.Instance.SpendCoin (2100);
            PlayerPrefs.SetInt ("iLevelStunChanceCircle", 3);
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive(false);
			// From stored level 3 the text already reads "Level 4/4 \n Stun Chance +8%", the top
			// of the scale.
			objCircleTower.transform.Find ("StunChanceAoE/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Stun Chance +8%";
			PlayerPrefs.Save ();
		}
		//lv 3
		else if (PlayerPrefs.GetInt ("iLevelStunChanceCircle") == 3 && CounterCoin.iCoin > 3300) {
			// Final purchase: spends 3300 and stores level 4. After this no branch matches.
			CounterCoin.Instance.SpendCoin (3300);
			PlayerPrefs.SetInt ("iLevelStunChanceCircle", 4);
			objCircleTower.transform.Find ("StunChanceAoE/BtnOk2 (9)").gameObject.SetActive(false);
			objCircleTower.transform.Find ("StunChanceAoE/LevelUpGrade").GetComponent<Text> ().text = "Level 4/4 \n Stun Chance +8%";
			// No price remains, so the whole Coins block is hidden instead of updating NumberCoin.
			objCircleTower.transform.Find ("StunChanceAoE/Coins").gameObject.SetActive(false);
			PlayerPrefs.Save ();
		}
	}


	/// <summary>
	/// Refreshes the gold tower's "Increases Gold" labels from iLevelInCrGold without spending or
	/// storing anything, so calling it repeatedly is harmless. Each stored level n shows the price
	/// of the next level and "Level n+1/4". For example, stored 2 shows 3000 and "Level 3/4 \n Gold
	/// +3". Values other than 0 to 4 leave the labels as they were.
	/// </summary>
	public void StartCurrentStageGoldTower1(){
		//Gold x1
		if(PlayerPrefs.GetInt("iLevelInCrGold") == 0){
			// A key that was never written reads as 0 from PlayerPrefs.GetInt, so a fresh install
			// lands here and shows 900.
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text = "900";
			objGoldTower.transform.Find("Increases Gold/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Gold +1";
		}
		else if(PlayerPrefs.GetInt("iLevelInCrGold") == 1){
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text = "2000";
			objGoldTower.transform.Find("Increases Gold/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Gold +2";
		}
		else if(PlayerPrefs.GetInt("iLevelInCrGold") == 2){
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text = "3000";
			objGoldTower.transform.Find("Increases Gold/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Gold +3";
		}
		else if(PlayerPrefs.GetInt("iLevelInCrGold") == 3){
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text = "4000";
			objGoldTower.transform.Find("Increases Gold/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Gold +4";
		}
		else if(PlayerPrefs.GetInt("iLevelInCrGold") == 4){		
			// Level 4 repeats the level 3 texts and then hides the Coins block, so the maxed
			// upgrade shows its final bonus with no price.
			objGoldTower.transform.Find("Increases Gold/Coins/NumberCoin").GetComponent<Text>().text = "4000";
			objGoldTower.transform.Find("Increases Gold/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Gold +4";
			objGoldTower.transform.Find("Increases Gold/Coins").gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Same read-only refresh for the gold tower's ReduceCoolDown panel, driven by iLevelOtmGold.
	/// Prices run 650, 1400, 2300, 3200, and the cooldown text drops by 5% per level, from -5% to
	/// -20%.
	/// </summary>
	public void StartCurrentStageGoldTower2(){
		//Giảm thời gian x2
		if(PlayerPrefs.GetInt("iLevelOtmGold") == 0){
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "650";
			objGoldTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n CoolTime -5%";
		}
		else if(PlayerPrefs.GetInt("iLevelOtmGold") == 1){
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "1400";
			objGoldTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n CoolTime -10%";
		}
		else if(PlayerPrefs.GetInt("iLevelOtmGold") == 2){
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "2300";
			objGoldTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n CoolTime -15%";
		}
		else if(PlayerPrefs.GetInt("iLevelOtmGold") == 3){
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3200";
			objGoldTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n CoolTime -20%";
		}
		else if(PlayerPrefs.GetInt("iLevelOtmGold") == 4){		
			// At stored level 4 the 3200 price is written even though its Coins parent is hidden
			// just below.
			objGoldTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3200";
			objGoldTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n CoolTime -20%";
			objGoldTower.transform.Find("ReduceCoolDown/Coins").gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Refreshes the normal gun tower's "Increases Range" panel from iLevelShootingRangeNormalGun.
	/// Prices go 200, 400, 700, 1000, with range text +7%, +14%, +20%, +27%. Level 4 hides the
	/// price block.
	/// </summary>
	public void StartCurrentStaNormalGun1(){
		//Tầm bắn
		if(PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 0){
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "200";
			objGunTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Range +7%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 1){
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "400";
			objGunTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Range +14%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 2){
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "700";
			objGunTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Range +20%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 3){
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1000";
			objGunTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +27%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 4){		
			// The capped branch reuses the level 3 strings, so the shown price stays 1000 while
			// hidden.
			objGunTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1000";
			objGunTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +27%";
			objGunTower.transform.Find("Increases Range/Coins").gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Same pattern for the normal gun tower's "Increases Power" panel, keyed by
	/// iLevelIncrPowerNormalGun. Prices double from 500 to 1000, then rise by 500 to 2000, and the
	/// power text climbs 15%, 20%, 25%, 30%.
	/// </summary>
	public void StartCurrentStaNormalGun2(){
		//Tăng Power
		if(PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 0){
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "500";
			objGunTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Power +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 1){
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "1000";
			objGunTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Power +20%";
		}
		else if(PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 2){
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objGunTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Power +25%";
		}
		else if(PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 3){
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "2000";
			objGunTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +30%";
		}
		else if(PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 4){		
			objGunTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "2000";
			objGunTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +30%";
			objGunTower.transform.Find("Increases Power/Coins").gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Refreshes the "*4 Critical" panel from iLevelCritNormalGun, with prices 500 to 2000 and
	/// chance text 3%, 6%, 10%, 15%. Transform.Find uses '/' as the only separator and matches
	/// names as written, so the '*' is part of the child's name, not a pattern.
	/// </summary>
	public void StartCurrentStaNormalGun3(){
		//Sát thương chí mạng
		if(PlayerPrefs.GetInt("iLevelCritNormalGun") == 0){
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "500";
			objGunTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Chance +3%";
		}
		else if(PlayerPrefs.GetInt("iLevelCritNormalGun") == 1){
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "1000";
			objGunTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Chance +6%";
		}
		else if(PlayerPrefs.GetInt("iLevelCritNormalGun") == 2){
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objGunTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Chance +10%";
		}
		else if(PlayerPrefs.GetInt("iLevelCritNormalGun") == 3){
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "2000";
			objGunTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Chance +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelCritNormalGun") == 4){		
			objGunTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "2000";
			objGunTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Chance +15%";
			// Once hidden here, the Coins block is not re-enabled by any branch of this method.
			objGunTower.transform.Find("*4 Critical/Coins").gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Refreshes the normal gun tower's MiniStun panel from iLevelStunNormalGun. Prices 460, 1050,
	/// 2600, 4200 pair with stun text 3%, 6%, 11%, 15%. Stored 4 shows the 4200 entry and hides its
	/// price.
	/// </summary>
	public void StartCurrentStaNormalGun4(){
		//Choáng chậm lại
		if(PlayerPrefs.GetInt("iLevelStunNormalGun") == 0){
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text = "460";
			objGunTower.transform.Find("MiniStun/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Stun Chance +3%";
		}
		else if(PlayerPrefs.GetInt("iLevelStunNormalGun") == 1){
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text = "1050";
			objGunTower.transform.Find("MiniStun/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Stun Chance +6%";
		}
		else if(PlayerPrefs.GetInt("iLevelStunNormalGun") == 2){
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text = "2600";
			objGunTower.transform.Find("MiniStun/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Stun Chance +11%";
		}
		else if(PlayerPrefs.GetInt("iLevelStunNormalGun") == 3){
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text = "4200";
			objGunTower.transform.Find("MiniStun/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Stun Chance +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelStunNormalGun") == 4){		
			objGunTower.transform.Find("MiniStun/Coins/NumberCoin").GetComponent<Text>().text = "4200";
			objGunTower.transform.Find("MiniStun/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Stun Chance +15%";
			objGunTower.transform.Find("MiniStun/Coins").gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Only one canon upgrade panel is handled here: "Increases Range" on objCanonTower, keyed by
	/// iLevelShootingRangeCanon. Prices run 260, 700, 1900, 3000, with range text +10% to +25% in
	/// 5% steps.
	/// </summary>
	public void StartCurrentStageCanonGun1(){
		//Tầm bắn
		if(PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 0){
			objCanonTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "260";
			objCanonTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Range +10%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 1){
			objCanonTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "700";
			objCanonTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Range +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 2){
			objCanonTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1900";
			objCanonTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Range +20%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 3){
			objCanonTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "3000";
			objCanonTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 4){		
			objCanonTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "3000";
			objCanonTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
			objCanonTower.transform.Find("Increases Range/Coins").gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Slow tower range panel, keyed by iLevelShootingRangeSlow. It uses the same +10% to +25% text
	/// as the canon and lazer range panels, but the cheapest prices: 90, 300, 800, 1500.
	/// </summary>
	public void StartCurrentStageSlowGun1(){
		//Tầm bắn
		if(PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 0){
			objSlowTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "90";
			objSlowTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Range +10%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 1){
			objSlowTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "300";
			objSlowTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Range +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 2){
			objSlowTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "800";
			objSlowTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Range +20%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 3){
			objSlowTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objSlowTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 4){		
			objSlowTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objSlowTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
			objSlowTower.transform.Find("Increases Range/Coins").gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Refreshes the slow tower's slow effect panel from iLevelSlowEffectSlow, with prices 750,
	/// 1500, 2500, 4000 and text +5% to +20%. Find matches "SlowEffcet" character for character, so
	/// these paths must keep that spelling as long as the child does.
	/// </summary>
	public void StartCurrentStageSlowGun2(){
		//Hiệu ứng làm chậm
		if(PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 0){
			objSlowTower.transform.Find("SlowEffcet/Coins/NumberCoin").GetComponent<Text>().text = "750";
			objSlowTower.transform.Find("SlowEffcet/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Slow Effect +5%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 1){
			objSlowTower.transform.Find("SlowEffcet/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objSlowTower.transform.Find("SlowEffcet/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Slow Effect +10%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 2){
			objSlowTower.transform.Find("SlowEffcet/Coins/NumberCoin").GetComponent<Text>().text = "2500";
			objSlowTower.transform.Find("SlowEffcet/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Slow Effect +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 3){
			objSlowTower.transform.Find("SlowEffcet/Coins/NumberCoin").GetComponent<Text>().text = "4000";
			objSlowTower.transform.Find("SlowEffcet/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Slow Effect +20%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 4){		
			objSlowTower.transform.Find("SlowEffcet/Coins/NumberCoin").GetComponent<Text>().text = "4000";
			objSlowTower.transform.Find("SlowEffcet/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Slow Effect +20%";
			// Hiding Coins is the only visibility change this method makes. Levels 0 to 3 set text
			// only.
			objSlowTower.transform.Find("SlowEffcet/Coins").gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Refreshes the slow tower's SlowTime panel from the key "iLevelSlowtimeSlowtime", read
	/// exactly as spelled. Prices 200, 420, 800, 1500 go with slow time text +15%, +30%, +45%,
	/// +60%.
	/// </summary>
	public void StartCurrentStageSlowGun3(){
		//Thời gian làm chậm
		if(PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 0){
			objSlowTower.transform.Find("SlowTime/Coins/NumberCoin").GetComponent<Text>().text = "200";
			objSlowTower.transform.Find("SlowTime/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Slow Time +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 1){
			objSlowTower.transform.Find("SlowTime/Coins/NumberCoin").GetComponent<Text>().text = "420";
			objSlowTower.transform.Find("SlowTime/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Slow Time +30%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 2){
			objSlowTower.transform.Find("SlowTime/Coins/NumberCoin").GetComponent<Text>().text = "800";
			objSlowTower.transform.Find("SlowTime/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Slow Time +45%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 3){
			objSlowTower.transform.Find("SlowTime/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objSlowTower.transform.Find("SlowTime/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Slow Time +60%";
		}
		else if(PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 4){		
			objSlowTower.transform.Find("SlowTime/Coins/NumberCoin").GetComponent<Text>().text = "1500";
			objSlowTower.transform.Find("SlowTime/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Slow Time +60%";
			// At the cap, the +60% text stays visible and only the price block disappears.
			objSlowTower.transform.Find("SlowTime/Coins").gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Lazer tower range panel, keyed by iLevelShootingRangeLazer. Prices 150, 500, 1100, 2200 sit
	/// between the slow and canon range prices, with the same +10% to +25% text.
	/// </summary>
	public void StartCurrentStageLazerGun1(){
		//Tầm bắn
		if(PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 0){
			objLazerTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "150";
			objLazerTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Range +10%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 1){
			objLazerTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "500";
			objLazerTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Range +15%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 2){
			objLazerTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1100";
			objLazerTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Range +20%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 3){
			objLazerTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "2200";
			objLazerTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
		}
		else if(PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 4){		
			objLazerTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "2200";
			objLazerTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
			// Matching the other panels, stored 4 keeps the level 3 strings (2200, "Level 4/4 \n
			// Range +25%") and hides the price.
			objLazerTower.transform.Find("Increases Range/Coins").gameObject.SetActive(false);
		}
	}
}
