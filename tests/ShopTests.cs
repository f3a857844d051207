/*
 * Exercises the upgrade shop end to end. Each test seeds PlayerPrefs, loads "HomeScene" through
 * Program and clicks named handlers. It then reads the shop singleton's panels, tab images,
 * content size, the coin counter and the saved prefs. Helpers resolve the seven panels in tab
 * order and find child nodes by transform path. Several tests call Relaunch and load again to
 * prove that what was saved is what the next start shows.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : GameTest
{
    /// <summary>
    /// Tab object names in the same order as Panels(), so index i names the tab of panel i;
    /// AssertShows pairs them by position. The first two are also the values expected in
    /// "CurrentTower".
    /// </summary>
    static readonly string[] arrTabs = { "GoldTower", "NomalGun", "RocketGun", "CircleGun", "SlowGun", "LazerGun", "AutoBoom" };

    /// <summary>
    /// Re-reads Instance on every use, so after a second load it shows whichever shop the singleton
    /// holds; the duplicate-shop test depends on this.
    /// </summary>
    static ManageUpgadeBtn Shop => ManageUpgadeBtn.Instance;

    static GameObject[] Panels()
    {
        // The InlineData panel indexes refer to this order: 0 is gold, 6 is the atom bomb.
        return new[] { Shop.objGoldTower, Shop.objGunTower, Shop.objCanonTower, Shop.objCircleTower, Shop.objSlowTower, Shop.objLazerTower, Shop.objAtomBomb };
    }

    static GameObject Find(GameObject objPanel, string strPath)
    {
        // transform.Find gives null for a wrong path, so the .gameObject access throws and the
        // test fails at the lookup rather than later.
        return objPanel.transform.Find(strPath).gameObject;
    }

    static string TextOf(GameObject objPanel, string strPath)
    {
        return Find(objPanel, strPath).GetComponent<Text>().text;
    }

    /// <summary>
    /// Only the panel at iPanel is shown, and only its tab is bright.
    /// </summary>
    static void AssertShows(int iPanel)
    {
        // Builds seven flags that are true only at iPanel and compares them with each panel's own
        // activeSelf, in panel order.
        Assert.Equal(Enumerable.Range(0, 7).Select(i => i == iPanel), Panels().Select(objPanel => objPanel.activeSelf));
        // The chosen tab must have alpha 1 and every other tab 100/255 (about 0.392). Assert.Equal
        // compares these floats exactly, so the shop must store that same quotient.
        Assert.Equal(Enumerable.Range(0, 7).Select(i => i == iPanel ? 1f : 100 / 255f),
            arrTabs.Select(strTab => Shop.transform.Find(strTab).GetComponent<Image>().color.a));
    }

    [Fact]
    public void FirstStartSeedsTheLevelsAndShowsTheGoldPanelWithEveryPriceAndLevel()
    {
        // A saved level before the first start; the "Level 1/4" checks below expect first-start
        // seeding to replace it.
        PlayerPrefs.SetInt("iLevelInCrGold", 2);

        Program.Load("HomeScene");

        Assert.Equal(1, PlayerPrefs.GetInt("Lauched"));
        Assert.Equal("GoldTower", PlayerPrefs.GetString("CurrentTower"));
        AssertShows(0);
        Assert.Equal("900", TextOf(Shop.objGoldTower, "Increases Gold/Coins/NumberCoin"));
        // Treats every direct child of every panel as an upgrade node, so any child without
        // Coins/NumberCoin or LevelUpGrade fails the test.
        foreach (Transform node in Panels().SelectMany(objPanel => Enumerable.Range(0, objPanel.transform.childCount).Select(objPanel.transform.GetChild)))
        {
            Assert.NotEqual("", TextOf(node.gameObject, "Coins/NumberCoin"));
            Assert.StartsWith("Level 1/4 \n ", TextOf(node.gameObject, "LevelUpGrade"));
        }
    }

    [Fact]
    public void TowerTabHidesTheOpenOkButtonShowsItsPanelAndSavesIt()
    {
        PlayerPrefs.SetInt("iCoin", 5000);
        Program.Load("HomeScene");
        // With 5000 coins the gold prompt shows its OK button, which the tab switch must then
        // hide.
        Program.Click("ClickToUpgradeGold1");
        Assert.True(Find(Shop.objGoldTower, "Increases Gold/BtnOk").activeSelf);

        Program.Click("ClickGunTower");

        Assert.False(Find(Shop.objGoldTower, "Increases Gold/BtnOk").activeSelf);
        AssertShows(1);
        Assert.Equal("NomalGun", PlayerPrefs.GetString("CurrentTower"));
        Assert.Equal(1235f, Shop.objContent.GetComponent<RectTransform>().sizeDelta.x);
    }

    [Theory]
    [InlineData("ClickGoldTower", 0, 842f)]
    [InlineData("ClickGunTower", 1, 1235f)]
    [InlineData("ClickCanonTower", 2, 1235f)]
    [InlineData("ClickCircleTower", 3, 1235f)]
    [InlineData("ClickSlowTower", 4, 1235f)]
    [InlineData("ClickLazerTower", 5, 1587f)]
    [InlineData("ClickAtomTower", 6, 755f)]
    public void EachTabSizesTheContentAndIsThePanelThatTheNextStartShows(string strClick, int iPanel, float fWidth)
    {
        Program.Load("HomeScene");
        // Starting on the Lazer tab makes each case switch away from a saved, non-default tab; the
        // Lazer case clicks the same tab twice.
        Program.Click("ClickLazerTower");

        Program.Click(strClick);
        AssertShows(iPanel);
        Assert.Equal(fWidth, Shop.objContent.GetComponent<RectTransform>().sizeDelta.x);
        Assert.Equal(370f, Shop.objContent.GetComponent<RectTransform>().sizeDelta.y);
        // The reload after Relaunch must restore the tab clicked in this run, as checked by the
        // last AssertShows.
        Relaunch();
        Program.Load("HomeScene");

        AssertShows(iPanel);
    }

    [Fact]
    public void UpgradePromptShowsTheOkButtonWhenTheCoinsAreAboveThePrice()
    {
        // One coin above the 200 price; the next test uses exactly 200. Together they show the OK
        // button needs coins strictly greater than the price.
        PlayerPrefs.SetInt("iCoin", 201);
        Program.Load("HomeScene");
        Program.Click("ClickGunTower");

        Program.Click("ClickToUpgradeNormalGun1");

        Assert.True(Find(Shop.objGunTower, "Increases Range/BtnOk2").activeSelf);
        Assert.False(Find(Shop.objGunTower, "Increases Range/NotEnoughCoin").activeSelf);
    }

    [Fact]
    public void ExactlyThePriceShowsTheNoticeAndBuysNothing()
    {
        PlayerPrefs.SetInt("iCoin", 200);
        Program.Load("HomeScene");
        Program.Click("ClickGunTower");

        Program.Click("ClickToUpgradeNormalGun1");
        Program.Click("ClickOkNormalGun1");

        Assert.True(Find(Shop.objGunTower, "Increases Range/NotEnoughCoin").activeSelf);
        Assert.False(Find(Shop.objGunTower, "Increases Range/BtnOk2").activeSelf);
        // At exactly the price, neither the coins nor the saved level change.
        Assert.Equal(200, CounterCoin.iCoin);
        Assert.Equal(0, PlayerPrefs.GetInt("iLevelShootingRangeNormalGun"));
    }

    [Fact]
    public void PurchaseSpendsThePriceSavesTheLevelAndShowsTheNextOne()
    {
        PlayerPrefs.SetInt("iCoin", 5000);
        Program.Load("HomeScene");
        Program.Click("ClickGunTower");
        Program.Click("ClickToUpgradeNormalGun1");

        Program.Click("ClickOkNormalGun1");

        // 5000 - 200 = 4800.
        Assert.Equal(4800, CounterCoin.iCoin);
        Assert.Equal(1, PlayerPrefs.GetInt("iLevelShootingRangeNormalGun"));
        // Reads the prefs file that GameTest keeps, to prove the purchase was written out and not
        // only held in memory.
        Assert.Contains("iLevelShootingRangeNormalGun=1", File.ReadAllLines(strPrefsFile));
        Assert.Contains("iCoin=4800", File.ReadAllLines(strPrefsFile));
        Assert.Equal("400", TextOf(Shop.objGunTower, "Increases Range/Coins/NumberCoin"));
        Assert.Equal("Level 2/4 \n Range +14%", TextOf(Shop.objGunTower, "Increases Range/LevelUpGrade"));
        Assert.False(Find(Shop.objGunTower, "Increases Range/BtnOk2").activeSelf);
    }

    [Fact]
    public void LevelFourHidesThePriceAndBuysNothingMore()
    {
        PlayerPrefs.SetInt("iCoin", 5000);
        // Marks the game as launched so first-start seeding leaves the levels below alone.
        PlayerPrefs.SetInt("Lauched", 1);
        PlayerPrefs.SetInt("iLevelShootingRangeNormalGun", 3);
        PlayerPrefs.SetInt("iLevelIncrPowerNormalGun", 4);
        Program.Load("HomeScene");
        Program.Click("ClickGunTower");
        // A stat already at level 4 has its price hidden when the panel loads.
        Assert.False(Find(Shop.objGunTower, "Increases Power/Coins").activeSelf);

        Program.Click("ClickToUpgradeNormalGun1");
        Program.Click("ClickOkNormalGun1");
        // The purchase from level 3 to 4 costs 1000, leaving 4000.
        Assert.Equal(4, PlayerPrefs.GetInt("iLevelShootingRangeNormalGun"));
        Assert.False(Find(Shop.objGunTower, "Increases Range/Coins").activeSelf);

        // A second purchase at level 4 must change nothing: the Coins image stays disabled, no OK
        // button or notice appears, and the coins stay 4000.
        Program.Click("ClickToUpgradeNormalGun1");
        Program.Click("ClickOkNormalGun1");
        Assert.False(Find(Shop.objGunTower, "Increases Range/Coins").GetComponent<Image>().enabled);
        Assert.False(Find(Shop.objGunTower, "Increases Range/BtnOk2").activeSelf);
        Assert.False(Find(Shop.objGunTower, "Increases Range/NotEnoughCoin").activeSelf);
        Assert.Equal(4000, CounterCoin.iCoin);
    }

    /// <summary>
    /// The price that Init shows at a saved level is the one that the prompt tests there, and the
    /// price and text that a purchase writes are those that Init shows for the new level on the
    /// next start.
    /// </summary>
    [Theory]
    [InlineData("ClickToUpgradeGold1", 0, "Increases Gold", "iLevelInCrGold", 1)]
    [InlineData("ClickToUpgradeLazerGun3", 5, "*4 Critical", "iLevelCritLazer", 2)]
    [InlineData("ClickToUpgradeLazerGun5", 5, "Increases Range (1)", "iLevelOneHitLaser", 2)]
    [InlineData("ClickOkGold1", 0, "Increases Gold", "iLevelInCrGold", 1)]
    [InlineData("ClickOkCircleGun4", 3, "StunChanceAoE", "iLevelStunChanceCircle", 1)]
    [InlineData("ClickOkNormalGun4", 1, "MiniStun", "iLevelStunNormalGun", 3)]
    public void ShownPriceAndTextAgreeWithThePromptAndThePurchase(string strHandler, int iPanel, string strNode, string strKey, int iLevel)
    {
        // Prevents first-start seeding from overwriting the level seeded next.
        PlayerPrefs.SetInt("Lauched", 1);
        PlayerPrefs.SetInt(strKey, iLevel);
        PlayerPrefs.SetInt("iCoin", 10000);
        Program.Load("HomeScene");
        GameObject objNode = Find(Panels()[iPanel], strNode);

        // The handler prefix picks the branch: the prompt checks the price boundary, OK checks
        // persistence.
        if (strHandler.StartsWith("ClickToUpgrade"))
        {
            // The host builds each node as Coins, LevelUpGrade, its OK button, its notice.
            int iPrice = int.Parse(TextOf(objNode, "Coins/NumberCoin"));
            // Coins equal to the price must hide child 2 (OK) and show child 3 (notice); one coin
            // more must show OK.
            CounterCoin.iCoin = iPrice;
            Program.Click(strHandler);
            Assert.False(objNode.transform.GetChild(2).gameObject.activeSelf);
            Assert.True(objNode.transform.GetChild(3).gameObject.activeSelf);
            CounterCoin.iCoin = iPrice + 1;
            Program.Click(strHandler);
            Assert.True(objNode.transform.GetChild(2).gameObject.activeSelf);
        }
        else
        {
            Program.Click(strHandler);
            Assert.Equal(iLevel + 1, PlayerPrefs.GetInt(strKey));
            // Texts written by the purchase, compared with those that Init builds from the saved
            // level after a relaunch.
            string[] arrWritten = { TextOf(objNode, "Coins/NumberCoin"), TextOf(objNode, "LevelUpGrade") };
            Relaunch();
            Program.Load("HomeScene");
            objNode = Find(Panels()[iPanel], strNode);
            Assert.Equal(arrWritten, new[] { TextOf(objNode, "Coins/NumberCoin"), TextOf(objNode, "LevelUpGrade") });
        }
    }

    [Fact]
    public void SecondShopDestroysItselfAndLeavesTheFirst()
    {
        Program.Load("HomeScene");
        // The first shop is kept, and its tab is then changed, so a later check can tell whether
        // its state survived.
        ManageUpgadeBtn first = Shop;
        Program.Click("ClickLazerTower");

        // The second load creates another shop, which must destroy itself. Only the first remains,
        // still on panel 5.
        Program.Load("HomeScene");

        Assert.Same(first, Shop);
        Assert.Equal(new[] { first }, UnityEngine.Object.FindObjectsOfType<ManageUpgadeBtn>());
        AssertShows(5);
    }
}
