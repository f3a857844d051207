/*
 * Click handlers for the upgrade panels of the gold, normal gun, canon, slow and lazer towers and
 * the atom bomb, each deciding which feedback object to reveal for one upgrade track. Every
 * handler reads that track's saved level from PlayerPrefs, compares the static coin count
 * CounterCoin.iCoin with a fixed price for that level, and then shows the panel's confirm button,
 * hides the panel's coin icon at level 4, or shows a not-enough-coins message. The handlers only
 * change what is visible: none of them spends coins, raises the saved level or hides anything it
 * reveals. Each reaches its objects by a Transform.Find path relative to one of the class's tower
 * object fields, so the scene hierarchy must keep those child names.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ManageUpgadeBtn : MonoBehaviour
{
    /// <summary>
    /// Gold tower "ReduceCoolDown" track, keyed by "iLevelOtmGold", with prices 650, 1400, 2300 and
    /// 3200 for levels 0 to 3. PlayerPrefs.GetInt returns 0 for a key that was never saved, so a
    /// fresh save is priced as level 0. The coin test is strictly greater than: at level 1 with
    /// exactly 1400 coins the level 1 branch fails, the level 2, 3 and 4 tests fail on the level,
    /// and the else branch shows "NotEnoughCoin (1)".
    /// </summary>
    public void ClickToUpgradeGold2()
    {
        // Each condition pairs one saved level with its price and the first true one wins, so a
        // level that matches but lacks coins falls past every later branch to the else.
        if (PlayerPrefs.GetInt("iLevelOtmGold") == 0 && CounterCoin.iCoin > 650)
        {
            // The path is resolved under the gold tower object; if "ReduceCoolDown/BtnOk 1" is not
            // found, Find returns null and reading gameObject throws a NullReferenceException.
            objGoldTower.transform.Find("ReduceCoolDown/BtnOk 1").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelOtmGold") == 1 && CounterCoin.iCoin > 1400)
        {
            objGoldTower.transform.Find("ReduceCoolDown/BtnOk 1").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOtmGold") == 2 && CounterCoin.iCoin > 2300)
        {
            objGoldTower.transform.Find("ReduceCoolDown/BtnOk 1").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOtmGold") == 3 && CounterCoin.iCoin > 3200)
        {
            objGoldTower.transform.Find("ReduceCoolDown/BtnOk 1").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOtmGold") == 4)
        {
            // At level 4 no coin check is made and neither popup opens; only the Image on the
            // Coins child is disabled, which leaves its GameObject active.
            objGoldTower.transform.Find("ReduceCoolDown/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            // Reached on too few coins at levels 0 to 3 and also on any saved level outside 0 to
            // 4, such as 5 or -1, so an out-of-range level shows the not-enough-coins message.
            objGoldTower.transform.Find("ReduceCoolDown/NotEnoughCoin (1)").gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Normal gun "Increases Range" track, keyed by "iLevelShootingRangeNormalGun", priced 200,
    /// 400, 700 and 1000. Example: at level 2 with 1500 coins the level 2 branch passes since 1500
    /// &gt; 700 and "BtnOk2" is activated; with exactly 700 coins it fails and "NotEnoughCoin" is
    /// shown.
    /// </summary>
    public void ClickToUpgradeNormalGun1()
    {
        if (PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 0 && CounterCoin.iCoin > 200)
        {
            objGunTower.transform.Find("Increases Range/BtnOk2").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 1 && CounterCoin.iCoin > 400)
        {
            objGunTower.transform.Find("Increases Range/BtnOk2").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 2 && CounterCoin.iCoin > 700)
        {
            objGunTower.transform.Find("Increases Range/BtnOk2").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 3 && CounterCoin.iCoin > 1000)
        {
            objGunTower.transform.Find("Increases Range/BtnOk2").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeNormalGun") == 4)
        {
            // Only the Image component is switched off, so the Coins object keeps its other
            // components, and the "BtnOk2" and "NotEnoughCoin" children are left in whatever state
            // they were.
            objGunTower.transform.Find("Increases Range/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objGunTower.transform.Find("Increases Range/NotEnoughCoin").gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Normal gun "Increases Power" track, keyed by "iLevelIncrPowerNormalGun", priced 500, 1000,
    /// 1500 and 2000, the same ladder as the "iLevelCritNormalGun" track; its confirm and warning
    /// children carry the suffix "(1)".
    /// </summary>
    public void ClickToUpgradeNormalGun2()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 0 && CounterCoin.iCoin > 500)
        {
            objGunTower.transform.Find("Increases Power/BtnOk2 (1)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 1 && CounterCoin.iCoin > 1000)
        {
            objGunTower.transform.Find("Increases Power/BtnOk2 (1)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 2 && CounterCoin.iCoin > 1500)
        {
            objGunTower.transform.Find("Increases Power/BtnOk2 (1)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 3 && CounterCoin.iCoin > 2000)
        {
            objGunTower.transform.Find("Increases Power/BtnOk2 (1)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerNormalGun") == 4)
        {
            objGunTower.transform.Find("Increases Power/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objGunTower.transform.Find("Increases Power/NotEnoughCoin (1)").gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Normal gun "*4 Critical" track, keyed by "iLevelCritNormalGun", priced 500, 1000, 1500 and
    /// 2000 and using the "(2)" child names. Find treats only the slash as a separator, so the
    /// asterisk is matched literally as part of the panel's name.
    /// </summary>
    public void ClickToUpgradeNormalGun3()
    {
        if (PlayerPrefs.GetInt("iLevelCritNormalGun") == 0 && CounterCoin.iCoin > 500)
        {
            objGunTower.transform.Find("*4 Critical/BtnOk2 (2)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelCritNormalGun") == 1 && CounterCoin.iCoin > 1000)
        {
            objGunTower.transform.Find("*4 Critical/BtnOk2 (2)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritNormalGun") == 2 && CounterCoin.iCoin > 1500)
        {
            objGunTower.transform.Find("*4 Critical/BtnOk2 (2)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritNormalGun") == 3 && CounterCoin.iCoin > 2000)
        {
            objGunTower.transform.Find("*4 Critical/BtnOk2 (2)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritNormalGun") == 4)
        {
            objGunTower.transform.Find("*4 Critical/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objGunTower.transform.Find("*4 Critical/NotEnoughCoin (2)").gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Normal gun "MiniStun" track, keyed by "iLevelStunNormalGun", with the steepest normal gun
    /// ladder: 460, 1050, 2600 and 4200. At level 3 with 4200 coins the test 4200 &gt; 4200 fails
    /// and "NotEnoughCoin (3)" is shown; 4201 coins would open "BtnOk2 (3)".
    /// </summary>
    public void ClickToUpgradeNormalGun4()
    {
        if (PlayerPrefs.GetInt("iLevelStunNormalGun") == 0 && CounterCoin.iCoin > 460)
        {
            objGunTower.transform.Find("MiniStun/BtnOk2 (3)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelStunNormalGun") == 1 && CounterCoin.iCoin > 1050)
        {
            objGunTower.transform.Find("MiniStun/BtnOk2 (3)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelStunNormalGun") == 2 && CounterCoin.iCoin > 2600)
        {
            objGunTower.transform.Find("MiniStun/BtnOk2 (3)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelStunNormalGun") == 3 && CounterCoin.iCoin > 4200)
        {
            objGunTower.transform.Find("MiniStun/BtnOk2 (3)").gameObject.SetActive(true);
        }
        else if ((PlayerPrefs.GetInt("iLevelStunNormalGun") == 4))
        {
            // The extra parentheses do not change the test: level 4 alone selects this branch
            // whatever CounterCoin.iCoin holds, even 0.
            objGunTower.transform.Find("MiniStun/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objGunTower.transform.Find("MiniStun/NotEnoughCoin (3)").gameObject.SetActive(true);
        }
    }



    /// <summary>
    /// Canon "Increases Range" track, keyed by "iLevelShootingRangeCanon", priced 260, 700, 1900
    /// and 3000, using the "(4)" child names under the canon tower object.
    /// </summary>
    public void ClickToUpgradeCanonGun1()
    {
        if (PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 0 && CounterCoin.iCoin > 260)
        {
            objCanonTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 1 && CounterCoin.iCoin > 700)
        {
            objCanonTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 2 && CounterCoin.iCoin > 1900)
        {
            objCanonTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 3 && CounterCoin.iCoin > 3000)
        {
            objCanonTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCanon") == 4)
        {
            objCanonTower.transform.Find("Increases Range/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objCanonTower.transform.Find("Increases Range/NotEnoughCoin (4)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Slow tower "Increases Range" track, keyed by "iLevelShootingRangeSlow", priced 90, 300, 800
    /// and 1500. Several slow tower panels name their confirm child "BtnOk2 (4)", but because each
    /// Find path starts with the panel name, every path resolves inside its own panel and equal
    /// child names in different panels do not clash.
    /// </summary>
    public void ClickToUpgradeSlowGun1()
    {
        if (PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 0 && CounterCoin.iCoin > 90)
        {
            objSlowTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 1 && CounterCoin.iCoin > 300)
        {
            objSlowTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 2 && CounterCoin.iCoin > 800)
        {
            objSlowTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 3 && CounterCoin.iCoin > 1500)
        {
            objSlowTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeSlow") == 4)
        {
            objSlowTower.transform.Find("Increases Range/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objSlowTower.transform.Find("Increases Range/NotEnoughCoin (4)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Slow tower track keyed by "iLevelSlowEffectSlow", priced 750, 1500, 2500 and 4000; the panel
    /// path is spelled "SlowEffcet" and must match a scene object with that exact spelling or Find
    /// returns null.
    /// </summary>
    public void ClickToUpgradeSlowGun2()
    {
        if (PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 0 && CounterCoin.iCoin > 750)
        {
            objSlowTower.transform.Find("SlowEffcet/BtnOk2 (4)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 1 && CounterCoin.iCoin > 1500)
        {
            objSlowTower.transform.Find("SlowEffcet/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 2 && CounterCoin.iCoin > 2500)
        {
            objSlowTower.transform.Find("SlowEffcet/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 3 && CounterCoin.iCoin > 4000)
        {
            objSlowTower.transform.Find("SlowEffcet/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelSlowEffectSlow") == 4)
        {
            objSlowTower.transform.Find("SlowEffcet/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objSlowTower.transform.Find("SlowEffcet/NotEnoughCoin (4)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Slow tower "SlowTime" track, keyed by "iLevelSlowtimeSlowtime", priced 200, 420, 800 and
    /// 1500. Example: at level 0 with 150 coins, 150 &gt; 200 fails, no other level matches, and
    /// "SlowTime/NotEnoughCoin (4)" is activated.
    /// </summary>
    public void ClickToUpgradeSlowGun3()
    {
        if (PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 0 && CounterCoin.iCoin > 200)
        {
            objSlowTower.transform.Find("SlowTime/BtnOk2 (4)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 1 && CounterCoin.iCoin > 420)
        {
            objSlowTower.transform.Find("SlowTime/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 2 && CounterCoin.iCoin > 800)
        {
            objSlowTower.transform.Find("SlowTime/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 3 && CounterCoin.iCoin > 1500)
        {
            objSlowTower.transform.Find("SlowTime/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelSlowtimeSlowtime") == 4)
        {
            objSlowTower.transform.Find("SlowTime/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objSlowTower.transform.Find("SlowTime/NotEnoughCoin (4)").gameObject.SetActive(true);
        }
    }



    /// <summary>
    /// Lazer tower "Increases Range" track, keyed by "iLevelShootingRangeLazer", priced 150, 500,
    /// 1100 and 2200, with its objects under the lazer tower's "Increases Range" panel.
    /// </summary>
    public void ClickToUpgradeLazerGun1()
    {
        if (PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 0 && CounterCoin.iCoin > 150)
        {
            objLazerTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 1 && CounterCoin.iCoin > 500)
        {
            objLazerTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 2 && CounterCoin.iCoin > 1100)
        {
            objLazerTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 3 && CounterCoin.iCoin > 2200)
        {
            objLazerTower.transform.Find("Increases Range/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeLazer") == 4)
        {
            objLazerTower.transform.Find("Increases Range/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objLazerTower.transform.Find("Increases Range/NotEnoughCoin (4)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Lazer tower track keyed by "iLevelOneHitLaser", priced 800, 1700, 2800 and 4000, whose
    /// objects sit under the panel "Increases Range (1)", a separate child from the "Increases
    /// Range" panel that the lazer range track uses.
    /// </summary>
    public void ClickToUpgradeLazerGun5()
    {
        if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 0 && CounterCoin.iCoin > 800)
        {
            objLazerTower.transform.Find("Increases Range (1)/BtnOk2 (4)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 1 && CounterCoin.iCoin > 1700)
        {
            objLazerTower.transform.Find("Increases Range (1)/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 2 && CounterCoin.iCoin > 2800)
        {
            objLazerTower.transform.Find("Increases Range (1)/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 3 && CounterCoin.iCoin > 4000)
        {
            objLazerTower.transform.Find("Increases Range (1)/BtnOk2 (4)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 4)
        {
            objLazerTower.transform.Find("Increases Range (1)/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objLazerTower.transform.Find("Increases Range (1)/NotEnoughCoin (4)").gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Canon "Increases Power" track, keyed by "iLevelIncrPowerCanon", priced 550, 1200, 2300 and
    /// 4000, the same prices as the lazer power track keyed by "iLevelIncrPowerLazer".
    /// </summary>
    public void ClickToUpgradeCanonGun2()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 0 && CounterCoin.iCoin > 550)
        {
            objCanonTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 1 && CounterCoin.iCoin > 1200)
        {
            objCanonTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 2 && CounterCoin.iCoin > 2300)
        {
            objCanonTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 3 && CounterCoin.iCoin > 4000)
        {
            objCanonTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 4)
        {
            objCanonTower.transform.Find("Increases Power/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objCanonTower.transform.Find("Increases Power/NotEnoughCoin (5)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Atom bomb "Increases Power" track, keyed by "iLevelIncrPowerAtom", priced 1000, 2200, 3300
    /// and 4500. Example: at level 3 with 5000 coins, 5000 &gt; 4500 passes and "BtnOk2 (5)" under
    /// the atom bomb object is activated.
    /// </summary>
    public void ClickToUpgradeAtomBoob1()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 0 && CounterCoin.iCoin > 1000)
        {
            objAtomBomb.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 1 && CounterCoin.iCoin > 2200)
        {
            objAtomBomb.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 2 && CounterCoin.iCoin > 3300)
        {
            objAtomBomb.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 3 && CounterCoin.iCoin > 4500)
        {
            objAtomBomb.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 4)
        {
            objAtomBomb.transform.Find("Increases Power/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objAtomBomb.transform.Find("Increases Power/NotEnoughCoin (5)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Lazer "Increases Power" track, keyed by "iLevelIncrPowerLazer", priced 550, 1200, 2300 and
    /// 4000; it uses the same child names as the canon power panel but searches only under
    /// objLazerTower.
    /// </summary>
    public void ClickToUpgradeLazerGun2()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 0 && CounterCoin.iCoin > 550)
        {
            objLazerTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 1 && CounterCoin.iCoin > 1200)
        {
            objLazerTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 2 && CounterCoin.iCoin > 2300)
        {
            objLazerTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 3 && CounterCoin.iCoin > 4000)
        {
            objLazerTower.transform.Find("Increases Power/BtnOk2 (5)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 4)
        {
            objLazerTower.transform.Find("Increases Power/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objLazerTower.transform.Find("Increases Power/NotEnoughCoin (5)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Canon "*4 Critical" track, keyed by "iLevelCritCanon", priced 400, 900, 2000 and 3200, with
    /// "(6)" child names.
    /// </summary>
    public void ClickToUpgradeCanonGun3()
    {
        if (PlayerPrefs.GetInt("iLevelCritCanon") == 0 && CounterCoin.iCoin > 400)
        {
            objCanonTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 1 && CounterCoin.iCoin > 900)
        {
            objCanonTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 2 && CounterCoin.iCoin > 2000)
        {
            objCanonTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 3 && CounterCoin.iCoin > 3200)
        {
            objCanonTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 4)
        {
            objCanonTower.transform.Find("*4 Critical/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objCanonTower.transform.Find("*4 Critical/NotEnoughCoin (6)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Lazer "*4 Critical" track, keyed by "iLevelCritLazer", priced 660, 1200, 2300 and 3400; it
    /// shares the "(6)" child names with the canon critical panel, but Find is called on
    /// objLazerTower, so only the lazer tower's children are searched.
    /// </summary>
    public void ClickToUpgradeLazerGun3()
    {
        if (PlayerPrefs.GetInt("iLevelCritLazer") == 0 && CounterCoin.iCoin > 660)
        {
            objLazerTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 1 && CounterCoin.iCoin > 1200)
        {
            objLazerTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 2 && CounterCoin.iCoin > 2300)
        {
            objLazerTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 3 && CounterCoin.iCoin > 3400)
        {
            objLazerTower.transform.Find("*4 Critical/BtnOk2 (6)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 4)
        {
            objLazerTower.transform.Find("*4 Critical/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objLazerTower.transform.Find("*4 Critical/NotEnoughCoin (6)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Canon "ReduceCoolDown" track, keyed by "iLevelReduceCooldow" exactly as spelled, priced 450,
    /// 950, 2010 and 3300. PlayerPrefs keys are matched exactly, so a differently spelled key
    /// elsewhere would be a separate entry that reads 0.
    /// </summary>
    public void ClickToUpgradeCanonGun4()
    {
        if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 0 && CounterCoin.iCoin > 450)
        {
            objCanonTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 1 && CounterCoin.iCoin > 950)
        {
            objCanonTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 2 && CounterCoin.iCoin > 2010)
        {
            objCanonTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 3 && CounterCoin.iCoin > 3300)
        {
            objCanonTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 4)
        {
            objCanonTower.transform.Find("ReduceCoolDown/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objCanonTower.transform.Find("ReduceCoolDown/NotEnoughCoin (7)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Atom bomb "ReduceCoolDown" track, keyed by "iLevelOptimalAtom", priced 1050, 2000, 3200 and
    /// 4600, the highest level 3 price of any handler here.
    /// </summary>
    public void ClickToUpgradeAtombomb2()
    {
        if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 0 && CounterCoin.iCoin > 1050)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 1 && CounterCoin.iCoin > 2000)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 2 && CounterCoin.iCoin > 3200)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 3 && CounterCoin.iCoin > 4600)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 4)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objAtomBomb.transform.Find("ReduceCoolDown/NotEnoughCoin (7)").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Slow tower "ReduceCoolDown" track, keyed by "iLevelOptimalSlow", with the same 450, 950,
    /// 2010 and 3300 ladder as the canon cooldown track, and its own "(7)" children found under
    /// objSlowTower.
    /// </summary>
    public void ClickToUpgradeSlowGun4()
    {
        if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 0 && CounterCoin.iCoin > 450)
        {
            objSlowTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 1 && CounterCoin.iCoin > 950)
        {
            objSlowTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 2 && CounterCoin.iCoin > 2010)
        {
            objSlowTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 3 && CounterCoin.iCoin > 3300)
        {
            objSlowTower.transform.Find("ReduceCoolDown/BtnOk2 (7)").gameObject.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 4)
        {
            objSlowTower.transform.Find("ReduceCoolDown/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            objSlowTower.transform.Find("ReduceCoolDown/NotEnoughCoin (7)").gameObject.SetActive(true);
        }
    }
}
