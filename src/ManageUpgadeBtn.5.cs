/*
 * Refreshes upgrade-shop labels on the objLazerTower, objCanonTower, objAtomBomb, objSlowTower and
 * objCircleTower objects from upgrade levels saved in PlayerPrefs. Each public method handles one
 * upgrade entry. It reads one integer key, picks the branch matching a value from 0 to 4, and
 * writes a coin price into that entry's Coins/NumberCoin Text and a tier description into its
 * LevelUpGrade Text. At value 4 the method repeats the value-3 text and deactivates the entry's
 * Coins child. The methods only read PlayerPrefs, never write it, and share nothing but the tower
 * objects, so they can be called in any order.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ManageUpgadeBtn : MonoBehaviour
{
    /// <summary>
    /// Fills the "Increases Range (1)" entry of objLazerTower from the key iLevelOneHitLaser. For
    /// stored values 0 to 3 the price climbs 800, 1700, 2800, 4000, and the chance text rises by
    /// 1.5 points per tier, from +1.5% to +6%. A stored value outside 0 to 4 matches no branch, so
    /// both Text components keep whatever they showed before the call.
    /// </summary>
    public void StartCurrentStageLazerGun5()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh save lands in
        // this branch and shows the first tier at 800 coins. The key is read again in each
        // else-if, up to five reads per call.
        if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 0)
        {
            // Transform.Find follows this slash-separated path below objLazerTower. If a segment
            // is renamed in the hierarchy, Find returns null and the chained GetComponent call
            // throws, so the rest of the method does not run.
            objLazerTower.transform.Find("Increases Range (1)/Coins/NumberCoin").GetComponent<Text>().text = "800";
            // The \n splits the label into two lines. The spaces on each side stay in the string,
            // so the second line starts with a space.
            objLazerTower.transform.Find("Increases Range (1)/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Chance +1.5%";
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 1)
        {

            objLazerTower.transform.Find("Increases Range (1)/Coins/NumberCoin").GetComponent<Text>().text = "1700";
            objLazerTower.transform.Find("Increases Range (1)/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Chance +3%";
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 2)
        {

            objLazerTower.transform.Find("Increases Range (1)/Coins/NumberCoin").GetComponent<Text>().text = "2800";
            objLazerTower.transform.Find("Increases Range (1)/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Chance +4.5%";
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 3)
        {

            objLazerTower.transform.Find("Increases Range (1)/Coins/NumberCoin").GetComponent<Text>().text = "4000";
            objLazerTower.transform.Find("Increases Range (1)/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Chance +6%";
        }
        else if (PlayerPrefs.GetInt("iLevelOneHitLaser") == 4)
        {
            // Value 4 repeats the value-3 price and label, so the entry keeps showing the final
            // tier rather than a fifth one.
            objLazerTower.transform.Find("Increases Range (1)/Coins/NumberCoin").GetComponent<Text>().text = "4000";
            objLazerTower.transform.Find("Increases Range (1)/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Chance +6%";
            // Hiding the whole Coins object removes the price display at the cap. No lower branch
            // calls SetActive(true), so if the stored value later drops below 4, the Coins object
            // stays hidden and the earlier branches write only to its inactive text.
            objLazerTower.transform.Find("Increases Range (1)/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "Increases Power" entry of objCanonTower from iLevelIncrPowerCanon. Prices run
    /// 550, 1200, 2300, 4000 and power goes +10%, then 5 points more per tier up to +25%. For
    /// example, a stored 2 writes "2300" and "Level 3/4 \n Power +20%".
    /// </summary>
    public void StartCurrentStageCanonGun2()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 0)
        {
            objCanonTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "550";
            objCanonTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Power +10%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 1)
        {

            objCanonTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "1200";
            objCanonTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Power +15%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 2)
        {

            objCanonTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "2300";
            objCanonTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Power +20%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 3)
        {

            objCanonTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "4000";
            objCanonTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +25%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCanon") == 4)
        {
            objCanonTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "4000";
            objCanonTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +25%";
            // At the cap only the Coins child is hidden; the LevelUpGrade label stays visible with
            // the final-tier text.
            objCanonTower.transform.Find("Increases Power/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "Increases Power" entry of objAtomBomb from iLevelIncrPowerAtom. Prices run 1000,
    /// 2200, 3300, 4500. The power steps are uneven (+15%, +30%, +50%, +70%), so each tier's text
    /// is its own literal and follows no formula. A stored 3 writes "4500" and "Level 4/4 \n Power
    /// +70%".
    /// </summary>
    public void StartCurrentStageAtomBomb1()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 0)
        {
            objAtomBomb.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "1000";
            objAtomBomb.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Power +15%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 1)
        {

            objAtomBomb.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "2200";
            objAtomBomb.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Power +30%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 2)
        {

            objAtomBomb.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objAtomBomb.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Power +50%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 3)
        {

            objAtomBomb.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "4500";
            objAtomBomb.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +70%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerAtom") == 4)
        {
            objAtomBomb.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "4500";
            objAtomBomb.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +70%";
            objAtomBomb.transform.Find("Increases Power/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "Increases Power" entry of objLazerTower from iLevelIncrPowerLazer. The prices and
    /// texts match the cannon power table, but the key and target object are separate, so editing
    /// one table leaves the other unchanged.
    /// </summary>
    public void StartCurrentStageLazerGun2()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 0)
        {
            objLazerTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "550";
            objLazerTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Power +10%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 1)
        {

            objLazerTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "1200";
            objLazerTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Power +15%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 2)
        {

            objLazerTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "2300";
            objLazerTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Power +20%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 3)
        {

            objLazerTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "4000";
            objLazerTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +25%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerLazer") == 4)
        {
            objLazerTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "4000";
            objLazerTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +25%";
            objLazerTower.transform.Find("Increases Power/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the entry under "*4 Critical" of objCanonTower from iLevelCritCanon. Find matches the
    /// asterisk literally as part of the child name. Prices run 400, 900, 2000, 3200, and critical
    /// chance goes +2%, +4%, +6%, +9%; the last step is 3 points rather than 2.
    /// </summary>
    public void StartCurrentStageCanonGun3()
    {
        if (PlayerPrefs.GetInt("iLevelCritCanon") == 0)
        {
            // The price is written as a string literal. Nothing in this method parses it or
            // compares it with a coin balance.
            objCanonTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "400";
            objCanonTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Critical Chance +2%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 1)
        {
            objCanonTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "900";
            objCanonTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Critical Chance +4%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 2)
        {
            objCanonTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "2000";
            objCanonTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Critical Chance +6%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 3)
        {
            objCanonTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "3200";
            objCanonTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Critical Chance +9%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCanon") == 4)
        {
            objCanonTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "3200";
            objCanonTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Critical Chance +9%";
            objCanonTower.transform.Find("*4 Critical/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "*4 Critical" entry of objLazerTower from iLevelCritLazer. The chance texts match
    /// the cannon's, but the prices differ: 660, 1200, 2300, 3400. A stored 1 writes "1200" and
    /// "Level 2/4 \n Critical Chance +4%".
    /// </summary>
    public void StartCurrentStageLazerGun3()
    {
        if (PlayerPrefs.GetInt("iLevelCritLazer") == 0)
        {
            objLazerTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "660";
            objLazerTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Critical Chance +2%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 1)
        {
            objLazerTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "1200";
            objLazerTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Critical Chance +4%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 2)
        {
            objLazerTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "2300";
            objLazerTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Critical Chance +6%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 3)
        {
            objLazerTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "3400";
            objLazerTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Critical Chance +9%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritLazer") == 4)
        {
            objLazerTower.transform.Find("*4 Critical/Coins/NumberCoin").GetComponent<Text>().text = "3400";
            objLazerTower.transform.Find("*4 Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Critical Chance +9%";
            objLazerTower.transform.Find("*4 Critical/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "ReduceCoolDown" entry of objCanonTower from the key iLevelReduceCooldow, spelled
    /// exactly as stored. Prices run 450, 950, 2010, 3300, and cooldown drops 3 points per tier,
    /// from -3% to -12%.
    /// </summary>
    public void StartCurrentStageCanonGun4()
    {
        // Key lookups are case-sensitive exact strings, so this spelling must match whatever code
        // saves the level.
        if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 0)
        {
            objCanonTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "450";
            objCanonTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Cooldown -3%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 1)
        {
            objCanonTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "950";
            objCanonTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Cooldown -6%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 2)
        {
            objCanonTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "2010";
            objCanonTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Cooldown -9%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 3)
        {
            objCanonTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objCanonTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -12%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldow") == 4)
        {
            objCanonTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objCanonTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -12%";
            objCanonTower.transform.Find("ReduceCoolDown/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "ReduceCoolDown" entry of objAtomBomb, although it reads the key
    /// iLevelOptimalAtom. Prices run 1050, 2000, 3200, 4600, and cooldown goes -10%, then 5 points
    /// more per tier to -25%. A stored 0 writes "1050" and "Level 1/4 \n Cooldown -10%".
    /// </summary>
    public void StartCurrentStageAtomBomb2()
    {
        if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 0)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "1050";
            objAtomBomb.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Cooldown -10%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 1)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "2000";
            objAtomBomb.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Cooldown -15%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 2)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3200";
            objAtomBomb.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Cooldown -20%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 3)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "4600";
            objAtomBomb.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -25%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalAtom") == 4)
        {
            objAtomBomb.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "4600";
            objAtomBomb.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -25%";
            objAtomBomb.transform.Find("ReduceCoolDown/Coins").gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Fills the "ReduceCoolDown" entry of objSlowTower from iLevelOptimalSlow. The prices and
    /// texts repeat the cannon cooldown table exactly (450 up to 3300, -3% up to -12%), but they
    /// are separate literals and must be changed in both places to stay aligned.
    /// </summary>
    public void StartCurrentStageSlowGun4()
    {
        if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 0)
        {
            objSlowTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "450";
            objSlowTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Cooldown -3%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 1)
        {
            objSlowTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "950";
            objSlowTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Cooldown -6%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 2)
        {
            objSlowTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "2010";
            objSlowTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Cooldown -9%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 3)
        {
            objSlowTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objSlowTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -12%";
        }
        else if (PlayerPrefs.GetInt("iLevelOptimalSlow") == 4)
        {
            objSlowTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objSlowTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -12%";
            // Same cap handling as the other entries: the final-tier text stays visible and the
            // price block is hidden.
            objSlowTower.transform.Find("ReduceCoolDown/Coins").gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Fills the "ReduceCoolDown" entry of objLazerTower from iLevelReduceCooldowLazer. The
    /// cooldown texts match the cannon's, with prices 660, 1100, 2250, 3400. The objLazerTower
    /// entries written in this class use four distinct child paths, so none of these methods
    /// overwrites another's labels.
    /// </summary>
    public void StartCurrentStageLazerGun4()
    {
        if (PlayerPrefs.GetInt("iLevelReduceCooldowLazer") == 0)
        {
            objLazerTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "660";
            objLazerTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Cooldown -3%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldowLazer") == 1)
        {
            objLazerTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "1100";
            objLazerTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Cooldown -6%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldowLazer") == 2)
        {
            objLazerTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "2250";
            objLazerTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Cooldown -9%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldowLazer") == 3)
        {
            objLazerTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3400";
            objLazerTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -12%";
        }
        else if (PlayerPrefs.GetInt("iLevelReduceCooldowLazer") == 4)
        {
            objLazerTower.transform.Find("ReduceCoolDown/Coins/NumberCoin").GetComponent<Text>().text = "3400";
            objLazerTower.transform.Find("ReduceCoolDown/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Cooldown -12%";
            objLazerTower.transform.Find("ReduceCoolDown/Coins").gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Fills the "Increases Range" entry of objCircleTower from iLevelShootingRangeCircle. This
    /// path has no "(1)" suffix, unlike the path used on objLazerTower. Prices are the lowest in
    /// the class, running 100, 250, 600, 1300, with range going +10%, +15%, +20%, +25%.
    /// </summary>
    public void StartCurrentStageCircleGun1()
    {
        if (PlayerPrefs.GetInt("iLevelShootingRangeCircle") == 0)
        {
            // A stored value of 0 or a missing key shows 100 coins and the first range tier.
            objCircleTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "100";
            objCircleTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Range +10%";
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCircle") == 1)
        {

            objCircleTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "250";
            objCircleTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Range +15%";
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCircle") == 2)
        {

            objCircleTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "600";
            objCircleTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Range +20%";
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCircle") == 3)
        {

            objCircleTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1300";
            objCircleTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
        }
        else if (PlayerPrefs.GetInt("iLevelShootingRangeCircle") == 4)
        {
            objCircleTower.transform.Find("Increases Range/Coins/NumberCoin").GetComponent<Text>().text = "1300";
            objCircleTower.transform.Find("Increases Range/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Range +25%";
            objCircleTower.transform.Find("Increases Range/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills the "Increases Power" entry of objCircleTower from iLevelIncrPowerCircle. Prices run
    /// 500, 1100, 2200, 3300 and power goes +10% to +25%. As in the other methods, a value above 4
    /// or below 0 leaves the labels and the Coins object untouched.
    /// </summary>
    public void StartCurrentStageCircleGun2()
    {
        if (PlayerPrefs.GetInt("iLevelIncrPowerCircle") == 0)
        {
            objCircleTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "500";
            objCircleTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Power +10%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCircle") == 1)
        {

            objCircleTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "1100";
            objCircleTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Power +15%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCircle") == 2)
        {

            objCircleTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "2200";
            objCircleTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Power +20%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCircle") == 3)
        {

            objCircleTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objCircleTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +25%";
        }
        else if (PlayerPrefs.GetInt("iLevelIncrPowerCircle") == 4)
        {
            objCircleTower.transform.Find("Increases Power/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objCircleTower.transform.Find("Increases Power/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Power +25%";
            objCircleTower.transform.Find("Increases Power/Coins").gameObject.SetActive(false);
        }
    }
}
