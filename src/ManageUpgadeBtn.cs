/*
 * Runs the tower upgrade panel as a singleton that survives scene loads. On first launch it writes
 * a zero level for every upgrade key and a selected tower into PlayerPrefs. On Start it shows only
 * the selected tower's upgrade group, makes that tab opaque and dims the rest, and widens the
 * scrolling content to fit the group. The tab click handlers repeat that selection and save it
 * under "CurrentTower", so the next Init reopens the same tab. The upgrade handler compares
 * CounterCoin.iCoin with a cost for the saved level and shows either a confirm button or a
 * not-enough-coin notice.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class ManageUpgadeBtn : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to run Awake; later copies leave it pointing at that first one.
    /// </summary>
    public static ManageUpgadeBtn Instance;

    /// <summary>
    /// Roots of the seven upgrade groups, one per tab. Init and each Click handler deactivate every
    /// root except the selected one, so only one group is visible at a time.
    /// </summary>
    public GameObject objGoldTower,
    objGunTower,
    objCanonTower,
    objCircleTower,
    objSlowTower,
    objLazerTower,
    objAtomBomb;

    public string strCurrentTower;

    /// <summary>
    /// Each name matches a PlayerPrefs key seeded in Awake; the shown handlers read levels from
    /// PlayerPrefs, not from these fields.
    /// </summary>
    public int 
    //Gold Tower
    iLevelInCrGold,
    iLevelOtmGold,
    // Normal Gun
    iLevelShootingRangeNormalGun,
    iLevelIncrPowerNormalGun,
    iLevelCritNormalGun,
    iLevelStunNormalGun,
    /// Canon Tower
    iLevelShootingRangeCanon,
    iLevelIncrPowerCanon,
    iLevelCritCanon,
    iLevelReduceCooldow,
    //Circle Tower
    iLevelShootingRangeCircle,
    iLevelIncrPowerCircle,
    iLevelCritCircle,
    iLevelStunChanceCircle,
    //Slow Tower
    iLevelShootingRangeSlow,
    iLevelOptimalSlow,
    iLevelSlowEffectSlow,
    iLevelSlowtimeSlowtime,
    //Lazer Tower
    iLevelShootingRangeLazer,
    iLevelIncrPowerLazer,
    iLevelCritLazer,
    iLevelReduceCooldowLazer,
    iLevelOneHitLaser,
    //Atom Tower
    iLevelOptimalAtom,
    iLevelIncrPowerAtom;

    public bool
    bIsAlowUpgradeGoldTower;

    [Header("List of tank index 1: Gold Tower, 2: Normal Gun ...")]
    public GameObject[] arrGroupUpgrade = new GameObject[7];

    /// <summary>
    /// Scrolling content whose RectTransform width is set per tower: 842 for gold, 1235 for gun,
    /// canon, circle and slow, 1587 for lazer, and 755 for atom. The height is always 370.
    /// </summary>
    public GameObject objContent;

    void Awake()
    {
        // The first instance becomes Instance and is kept across scene loads. Any later instance
        // destroys its own GameObject.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        else
        {
            Destroy(gameObject);
        }

        // GetInt returns 0 for a missing key, so this block runs until "Lauched" is set to 1 at
        // its end. It then skips on later launches and leaves saved levels alone.
        if (PlayerPrefs.GetInt("Lauched") == 0)
        {
            // Stores the gold group object's name. Init's switch falls back to the gold tab if
            // that name matches no case.
            PlayerPrefs.SetString("CurrentTower", objGoldTower.transform.name);

            //---Tower 1: Gold Tower
            PlayerPrefs.SetInt("iLevelInCrGold", 0);
            // Each key starts at 0, which is the first branch of the upgrade handlers' level
            // checks.
            PlayerPrefs.SetInt("iLevelOtmGold", 0);
            //---Tower 2: Normal Gun
            PlayerPrefs.SetInt("iLevelShootingRangeNormalGun", 0);
            PlayerPrefs.SetInt("iLevelIncrPowerNormalGun", 0);
            PlayerPrefs.SetInt("iLevelCritNormalGun", 0);
            PlayerPrefs.SetInt("iLevelStunNormalGun", 0);
            //---Tower 3: Canon Gun
            PlayerPrefs.SetInt("iLevelShootingRangeCanon", 0);
            PlayerPrefs.SetInt("iLevelIncrPowerCanon", 0);
            PlayerPrefs.SetInt("iLevelCritCanon", 0);
            PlayerPrefs.SetInt("iLevelReduceCooldow", 0);
            //---Tower 4: Circle Gun
            PlayerPrefs.SetInt("iLevelShootingRangeCircle", 0);
            PlayerPrefs.SetInt("iLevelIncrPowerCircle", 0);
            PlayerPrefs.SetInt("iLevelCritCircle", 0);
            PlayerPrefs.SetInt("iLevelStunChanceCircle", 0);
            //---Tower 6: Lazer Gun
            PlayerPrefs.SetInt("iLevelShootingRangeLazer", 0);
            PlayerPrefs.SetInt("iLevelIncrPowerLazer", 0);
            PlayerPrefs.SetInt("iLevelCritLazer", 0);
            PlayerPrefs.SetInt("iLevelReduceCooldowLazer", 0);
            //---Tower 5: Slow Gun
            PlayerPrefs.SetInt("iLevelShootingRangeSlow", 0);
            PlayerPrefs.SetInt("iLevelOptimalSlow", 0);
            PlayerPrefs.SetInt("iLevelSlowEffectSlow", 0);
            PlayerPrefs.SetInt("iLevelSlowtimeSlowtime", 0);
            //---Tower 7: Atom Bomb
            PlayerPrefs.SetInt("iLevelIncrPowerAtom", 0);
            PlayerPrefs.SetInt("iLevelOptimalAtom", 0);
            PlayerPrefs.SetInt("iLevelOneHitLaser", 0);
            PlayerPrefs.SetString("CurrentTower", objGoldTower.transform.name);


            // Written last, after every key is seeded, so any later Awake skips the whole block.
            PlayerPrefs.SetInt("Lauched", 1);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        // Start runs after Awake, so the keys Init reads are already seeded on a first launch.
        Init();
    }

    /// <summary>
    /// Rebuilds the panel from saved state. It dims all tabs and hides all groups, then turns on
    /// the one named by "CurrentTower". Next it runs each upgrade's StartCurrentStage routine and
    /// finally hides the confirm buttons.
    /// </summary>
    private void Init()
    {

        // Alpha 100 out of 255 marks an unselected tab. Transform.Find searches direct children by
        // name, so renaming a tab child makes Find return null and GetComponent throw.
        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // Every group is hidden first, so the switch below only has to turn one on.
        objGoldTower.SetActive(false);
        objGunTower.SetActive(false);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(false);
        objSlowTower.SetActive(false);
        objLazerTower.SetActive(false);
        objAtomBomb.SetActive(false);

        // The cases match the tab child names, including "NomalGun", "RocketGun" for canon and
        // "AutoBoom" for atom. For example, a stored "LazerGun" turns on the lazer group, makes
        // the LazerGun tab opaque and sets the content to 1587 by 370.
        switch (PlayerPrefs.GetString("CurrentTower"))
        {
            case "GoldTower":
                objGoldTower.SetActive(true);
                this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(842f, 370f);
                break;
            case "NomalGun":
                objGunTower.SetActive(true);
                this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(1235f, 370f);
                break;
            case "RocketGun":
                objCanonTower.SetActive(true);
                this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(1235f, 370f);
                break;
            case "CircleGun":
                objCircleTower.SetActive(true);
                this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(1235f, 370f);
                break;
            case "SlowGun":
                objSlowTower.SetActive(true);
                this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(1235f, 370f);
                break;
            case "LazerGun":
                objLazerTower.SetActive(true);
                this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(1587f, 370f);
                break;
            case "AutoBoom":
                objAtomBomb.SetActive(true);
                this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(755f, 370f);
                break;
            // Handles an empty string (a missing key) and any unknown name by falling back to the
            // gold tab at width 842.
            default:
                objGoldTower.SetActive(true);
                this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                objContent.GetComponent<RectTransform>().sizeDelta = new Vector2(842f, 370f);
                break;
        }

        // These routines run after the selected group is active and before HideAllBtnOk, in the
        // order written here.
        StartCurrentStageGoldTower1();
        StartCurrentStageGoldTower2();

        StartCurrentStaNormalGun1();
        StartCurrentStaNormalGun2();
        StartCurrentStaNormalGun3();
        StartCurrentStaNormalGun4();

        StartCurrentStageCanonGun1();
        StartCurrentStageCanonGun2();
        StartCurrentStageCanonGun3();
        StartCurrentStageCanonGun4();

        StartCurrentStageCircleGun1();
        StartCurrentStageCircleGun2();
        StartCurrentStageCircleGun3();
        StartCurrentStageCircleGun4();

        StartCurrentStageLazerGun1();
        StartCurrentStageLazerGun2();
        StartCurrentStageLazerGun3();
        StartCurrentStageLazerGun4();

        StartCurrentStageSlowGun1();
        StartCurrentStageSlowGun4();
        StartCurrentStageSlowGun2();
        StartCurrentStageSlowGun3();

        StartCurrentStageAtomBomb1();
        StartCurrentStageAtomBomb2();

        StartCurrentStageLazerGun5();

        // Runs last so no confirm button starts out visible. It only reaches buttons in the active
        // group; see HideAllBtnOk.
        HideAllBtnOk();
    }
    
    /// <summary>
    /// Hide all OK buttons (tagged "OK") in the upgrade panel
    /// </summary>
    private void HideAllBtnOk()
    {
        // FindGameObjectsWithTag returns only active objects, so OK buttons inside deactivated
        // groups are not found. This is why every Click handler calls this first, while the old
        // group is still active.
        GameObject[] arrBtnOk = GameObject.FindGameObjectsWithTag("OK");
        foreach (var item in arrBtnOk)
        {
            item.SetActive(false);
        }
    }

    /// <summary>
    /// Gold tab handler. It hides the open group's confirm buttons, shows the gold group at width
    /// 842, makes only the gold tab opaque and saves the choice.
    /// </summary>
    public void ClickGoldTower()
    {
        HideAllBtnOk();
        // The gold group is shown before the others are hidden. The end state is the same as in
        // the other handlers, which hide first.
        objGoldTower.SetActive(true);
        RectTransform rt = objContent.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(842f, 370f);

        objAtomBomb.SetActive(false);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(false);
        objGunTower.SetActive(false);
        objLazerTower.SetActive(false);
        objSlowTower.SetActive(false);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // The value saved here is what Init's switch reads on the next Start to reopen this tab.
        PlayerPrefs.SetString("CurrentTower", "GoldTower");
    }

    /// <summary>
    /// Atom tab handler. It follows the same steps as the gold one but saves "AutoBoom", the name
    /// Init's switch matches for the atom group, and sets the width to 755.
    /// </summary>
    public void ClickAtomTower()
    {
        // Called before the groups switch, while the old group is still active, so its OK buttons
        // can still be found.
        HideAllBtnOk();
        objGoldTower.SetActive(false);
        objAtomBomb.SetActive(true);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(false);
        objGunTower.SetActive(false);
        objLazerTower.SetActive(false);
        objSlowTower.SetActive(false);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        // Must match the "AutoBoom" case in Init, or the next start falls back to the gold tab.
        PlayerPrefs.SetString("CurrentTower", "AutoBoom");

        RectTransform rt = objContent.GetComponent<RectTransform>();// thay đổi độ dài của bảng upgrade
        rt.sizeDelta = new Vector2(755f, 370f);
    }

    /// <summary>
    /// Canon tab handler. It shows the canon group, makes the "RocketGun" tab opaque and saves
    /// "RocketGun". The canon group has no matching tab name of its own.
    /// </summary>
    public void ClickCanonTower()
    {
        HideAllBtnOk();
        objGoldTower.SetActive(false);
        objAtomBomb.SetActive(false);
        objCanonTower.SetActive(true);
        objCircleTower.SetActive(false);
        objGunTower.SetActive(false);
        objLazerTower.SetActive(false);
        objSlowTower.SetActive(false);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // "RocketGun" is the key Init uses to reopen the canon group.
        PlayerPrefs.SetString("CurrentTower", "RocketGun");

        RectTransform rt = objContent.GetComponent<RectTransform>();
        // Same width as the gun, circle and slow groups.
        rt.sizeDelta = new Vector2(1235f, 370f);
    }

    /// <summary>
    /// Circle tab handler. It shows the circle group at width 1235 and saves "CircleGun".
    /// </summary>
    public void ClickCircleTower()
    {
        HideAllBtnOk();
        objGoldTower.SetActive(false);
        objAtomBomb.SetActive(false);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(true);
        objGunTower.SetActive(false);
        objLazerTower.SetActive(false);
        objSlowTower.SetActive(false);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // Matches the "CircleGun" case in Init.
        PlayerPrefs.SetString("CurrentTower", "CircleGun");

        RectTransform rt = objContent.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(1235f, 370f);
    }

    /// <summary>
    /// Gun tab handler. It shows the normal gun group and saves "NomalGun", spelled the same as the
    /// tab child and Init's case.
    /// </summary>
    public void ClickGunTower()
    {
        HideAllBtnOk();
        objGoldTower.SetActive(false);
        objAtomBomb.SetActive(false);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(false);
        objGunTower.SetActive(true);
        objLazerTower.SetActive(false);
        objSlowTower.SetActive(false);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // Spelled "NomalGun" to match the tab child and Init's case.
        PlayerPrefs.SetString("CurrentTower", "NomalGun");

        RectTransform rt = objContent.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(1235f, 370f);
    }

    /// <summary>
    /// Lazer tab handler. It uses the widest content, 1587, matching Init's "LazerGun" case.
    /// </summary>
    public void ClickLazerTower()
    {
        HideAllBtnOk();
        objGoldTower.SetActive(false);
        objAtomBomb.SetActive(false);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(false);
        objGunTower.SetActive(false);
        objLazerTower.SetActive(true);
        objSlowTower.SetActive(false);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // Matches the "LazerGun" case in Init.
        PlayerPrefs.SetString("CurrentTower", "LazerGun");

        RectTransform rt = objContent.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(1587f, 370f);
    }

    /// <summary>
    /// Slow tab handler. It shows the slow group at width 1235 and saves "SlowGun".
    /// </summary>
    public void ClickSlowTower()
    {
        HideAllBtnOk();
        objGoldTower.SetActive(false);
        objAtomBomb.SetActive(false);
        objCanonTower.SetActive(false);
        objCircleTower.SetActive(false);
        objGunTower.SetActive(false);
        objLazerTower.SetActive(false);
        objSlowTower.SetActive(true);

        this.gameObject.transform.Find("GoldTower").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("NomalGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("RocketGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("CircleGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("SlowGun").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        this.gameObject.transform.Find("LazerGun").GetComponent<Image>().color = new Color32(255, 255, 255, 100);
        this.gameObject.transform.Find("AutoBoom").GetComponent<Image>().color = new Color32(255, 255, 255, 100);

        // Matches the "SlowGun" case in Init.
        PlayerPrefs.SetString("CurrentTower", "SlowGun");

        RectTransform rt = objContent.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(1235f, 370f);
    }

    #region Gold Tower

    //Tower 1: Gold Tower

    /// <summary>
    /// 1. Increases Gold
    /// Upgrade 1 to get to level 2
    /// </summary>
    public void ClickToUpgradeGold1()
    {

        // The level is read fresh from PlayerPrefs on each click. The costs are 900, 2000, 3000
        // and 4000 for levels 0 to 3, and the check is strictly greater-than. At level 1, 2000
        // coins shows NotEnoughCoin, while 2001 coins shows BtnOk. This handler only shows a child
        // object; it changes neither coins nor the level.
        if (PlayerPrefs.GetInt("iLevelInCrGold") == 0)
        {
            if (CounterCoin.iCoin > 900)
            {
                // The path is relative to the gold group root, so both "Increases Gold" and its
                // "BtnOk" child must keep these names.
                objGoldTower.transform.Find("Increases Gold/BtnOk").gameObject.SetActive(true);

            }
            else
            {
                // The notice is only shown here; nothing in this handler hides it again.
                objGoldTower.transform.Find("Increases Gold/NotEnoughCoin").gameObject.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("iLevelInCrGold") == 1)
        {
            // Level 1 needs more than 2000 coins.
            if (CounterCoin.iCoin > 2000)
            {
                objGoldTower.transform.Find("Increases Gold/BtnOk").gameObject.SetActive(true);
            }
            else
            {
                objGoldTower.transform.Find("Increases Gold/NotEnoughCoin").gameObject.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("iLevelInCrGold") == 2)
        {
            // Level 2 needs more than 3000 coins.
            if (CounterCoin.iCoin > 3000)
            {
                objGoldTower.transform.Find("Increases Gold/BtnOk").gameObject.SetActive(true);
            }
            else
            {
                objGoldTower.transform.Find("Increases Gold/NotEnoughCoin").gameObject.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("iLevelInCrGold") == 3)
        {
            // Level 3 is the last level with a cost; the next branch handles level 4.
            if (CounterCoin.iCoin > 4000)
            {
                objGoldTower.transform.Find("Increases Gold/BtnOk").gameObject.SetActive(true);
            }
            else
            {
                objGoldTower.transform.Find("Increases Gold/NotEnoughCoin").gameObject.SetActive(true);

            }
        }
        else if (PlayerPrefs.GetInt("iLevelInCrGold") == 4)
        {
            // Xóa ảnh đồng tiền
            objGoldTower.transform.Find("Increases Gold/Coins").GetComponent<Image>().enabled = false;
        }
        else
        {
            // Reached for any level outside 0 to 4, such as a negative value or one above 4. It
            // shows the not-enough-coin notice whatever the coin count.
            objGoldTower.transform.Find("Increases Gold/NotEnoughCoin").gameObject.SetActive(true);
        }
    }

    #endregion
}
