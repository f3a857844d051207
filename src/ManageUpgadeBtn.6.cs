/*
 * Refreshes the circle tower's upgrade panel from saved upgrade levels. Each method reads one
 * PlayerPrefs integer and writes the next tier's coin price and a level/bonus label into Text
 * children of objCircleTower, which it finds by path. At the top level the label repeats the last
 * tier and the Coins object is hidden, so no price is shown. Both methods need objCircleTower
 * assigned and these child paths present, since Find returning null makes GetComponent throw.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public partial class ManageUpgadeBtn : MonoBehaviour
{
    /// <summary>
    /// Reads "iLevelCritCircle" once per branch test, and a missing key reads as 0, so a fresh save
    /// shows the first tier. A value outside 0–4 matches no branch and leaves the panel text
    /// unchanged.
    /// </summary>
    public void StartCurrentStageCircleGun3()
    {
        if (PlayerPrefs.GetInt("iLevelCritCircle") == 0)
        {
            // The stored level is the number of tiers already bought, so level 0 shows the cost of
            // tier 1, here 450 coins for +2% critical chance.
            objCircleTower.transform.Find("Critical/Coins/NumberCoin").GetComponent<Text>().text = "450";
            objCircleTower.transform.Find("Critical/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Critical Chance +2%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCircle") == 1)
        {
            objCircleTower.transform.Find("Critical/Coins/NumberCoin").GetComponent<Text>().text = "1000";
            objCircleTower.transform.Find("Critical/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Critical Chance +4%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCircle") == 2)
        {
            objCircleTower.transform.Find("Critical/Coins/NumberCoin").GetComponent<Text>().text = "2300";
            objCircleTower.transform.Find("Critical/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Critical Chance +7%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCircle") == 3)
        {
            objCircleTower.transform.Find("Critical/Coins/NumberCoin").GetComponent<Text>().text = "3400";
            objCircleTower.transform.Find("Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Critical Chance +9%";
        }
        else if (PlayerPrefs.GetInt("iLevelCritCircle") == 4)
        {
            // Level 4 is the cap: the tier-4 price and label stay in place, and the Coins object
            // is hidden.
            objCircleTower.transform.Find("Critical/Coins/NumberCoin").GetComponent<Text>().text = "3400";
            objCircleTower.transform.Find("Critical/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Critical Chance +9%";
            objCircleTower.transform.Find("Critical/Coins").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Same scheme as the critical panel, driven by "iLevelStunChanceCircle" and the
    /// "StunChanceAoE" subtree. For example, level 2 shows 2100 coins and +6%.
    /// </summary>
    public void StartCurrentStageCircleGun4()
    {
        if (PlayerPrefs.GetInt("iLevelStunChanceCircle") == 0)
        {
            objCircleTower.transform.Find("StunChanceAoE/Coins/NumberCoin").GetComponent<Text>().text = "430";
            objCircleTower.transform.Find("StunChanceAoE/LevelUpGrade").GetComponent<Text>().text = "Level 1/4 \n Stun Chance +2%";
        }
        else if (PlayerPrefs.GetInt("iLevelStunChanceCircle") == 1)
        {
            objCircleTower.transform.Find("StunChanceAoE/Coins/NumberCoin").GetComponent<Text>().text = "900";
            objCircleTower.transform.Find("StunChanceAoE/LevelUpGrade").GetComponent<Text>().text = "Level 2/4 \n Stun Chance +4%";
        }
        else if (PlayerPrefs.GetInt("iLevelStunChanceCircle") == 2)
        {
            objCircleTower.transform.Find("StunChanceAoE/Coins/NumberCoin").GetComponent<Text>().text = "2100";
            objCircleTower.transform.Find("StunChanceAoE/LevelUpGrade").GetComponent<Text>().text = "Level 3/4 \n Stun Chance +6%";
        }
        else if (PlayerPrefs.GetInt("iLevelStunChanceCircle") == 3)
        {
            objCircleTower.transform.Find("StunChanceAoE/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objCircleTower.transform.Find("StunChanceAoE/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Stun Chance +8%";
        }
        else if (PlayerPrefs.GetInt("iLevelStunChanceCircle") == 4)
        {
            // At the maximum level the 3300 price and +8% label from level 3 are repeated, then
            // the Coins object is hidden.
            objCircleTower.transform.Find("StunChanceAoE/Coins/NumberCoin").GetComponent<Text>().text = "3300";
            objCircleTower.transform.Find("StunChanceAoE/LevelUpGrade").GetComponent<Text>().text = "Level 4/4 \n Stun Chance +8%";
            objCircleTower.transform.Find("StunChanceAoE/Coins").gameObject.SetActive(false);
        }
    }
}
