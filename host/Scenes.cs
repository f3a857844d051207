// The game's three scenes, built in code as Unity would load them from their scene files: just the
// objects, names, components, tags and field links that the scripts use.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The shop's panels, each with its upgrade nodes as "node|OK button|notice"; "node|(n)" stands
    /// for "node|BtnOk2 (n)|NotEnoughCoin (n)".
    /// </summary>
    static readonly string[][] arrShop =
    {
        new[] { "GoldTower", "Increases Gold|BtnOk|NotEnoughCoin", "ReduceCoolDown|BtnOk 1|NotEnoughCoin (1)" },
        new[] { "GunTower", "Increases Range|BtnOk2|NotEnoughCoin", "Increases Power|(1)", "*4 Critical|(2)", "MiniStun|(3)" },
        new[] { "CanonTower", "Increases Range|(4)", "Increases Power|(5)", "*4 Critical|(6)", "ReduceCoolDown|(7)" },
        new[] { "CircleTower", "Increases Range|(8)", "Increases Power|(9)", "Critical|(9)", "StunChanceAoE|(9)" },
        new[] { "SlowTower", "Increases Range|(4)", "SlowEffcet|(4)", "SlowTime|(4)", "ReduceCoolDown|(7)" },
        new[] { "LazerTower", "Increases Range|(4)", "Increases Power|(5)", "*4 Critical|(6)", "ReduceCoolDown|(7)", "Increases Range (1)|(4)" },
        new[] { "AtomBomb", "Increases Power|(5)", "ReduceCoolDown|(7)" },
    };

    /// <summary>
    /// Set to the requested name even when no such scene exists; the host prints it as the screen's
    /// heading, and the tests read it to see which scene is up.
    /// </summary>
    public static string strLoaded;

    public static void Build(string strScene)
    {
        strLoaded = strScene;
        switch (strScene)
        {
            case "LoadingScene":
                BuildLoadingScene();
                break;
            case "HomeScene":
                BuildHomeScene();
                break;
            case "MapScene":
                BuildMapScene();
                break;
            // By now RunFrame has already queued the old scene's roots for destruction, so an
            // unknown name leaves only the objects kept across loads.
            default:
                Console.WriteLine("Scene '" + strScene + "' is not in the build");
                break;
        }
    }

    static void BuildLoadingScene()
    {
        GameObject objLoading = new GameObject("Loading");
        // The object is active, so Awake runs inside this AddComponent and sees the image fields
        // still null; Start, run by the next frame, sees them linked.
        LoadingSceneScript loading = objLoading.AddComponent<LoadingSceneScript>();
        loading.imgSplash = AddImage(objLoading, "Splash");
        loading.imgBG = AddImage(objLoading, "Background");
        // The background starts hidden; the tests expect it to show about 4 s into the splash.
        loading.imgBG.gameObject.SetActive(false);
        loading.imgFade = AddImage(objLoading, "Fade");
    }

    static void BuildHomeScene()
    {
        // Built inactive and switched on once linked, so that Awake finds its fields set.
        GameObject objShop = new GameObject("UpgradeShop");
        objShop.SetActive(false);
        ManageUpgadeBtn manage = objShop.AddComponent<ManageUpgadeBtn>();
        foreach (string strTab in new[] { "GoldTower", "NomalGun", "RocketGun", "CircleGun", "SlowGun", "LazerGun", "AutoBoom" })
            AddImage(objShop, strTab);
        manage.objContent = AddChild(objShop, "Content");
        // Screen prints this as "size 842x370" on the Content line.
        manage.objContent.AddComponent<RectTransform>().sizeDelta = new Vector2(842f, 370f);

        GameObject[] arrPanels = new GameObject[arrShop.Length];
        for (int i = 0; i < arrShop.Length; i++)
        {
            arrPanels[i] = AddChild(manage.objContent, arrShop[i][0]);
            for (int j = 1; j < arrShop[i].Length; j++)
            {
                string[] arrNode = arrShop[i][j].Split('|');
                GameObject objNode = AddChild(arrPanels[i], arrNode[0]);
                // Each upgrade node gets, in this child order, a Coins image holding a NumberCoin
                // text, a LevelUpGrade text, a hidden OK button and a hidden notice.
                AddChild(AddImage(objNode, "Coins").gameObject, "NumberCoin").AddComponent<Text>();
                AddChild(objNode, "LevelUpGrade").AddComponent<Text>();
                GameObject objOk = AddChild(objNode, arrNode.Length == 2 ? "BtnOk2 " + arrNode[1] : arrNode[1]);
                // Tagged buttons start inactive, and FindGameObjectsWithTag only walks active
                // objects, so a button is found by its tag only while it is shown.
                objOk.tag = "OK";
                objOk.SetActive(false);
                AddChild(objNode, arrNode.Length == 2 ? "NotEnoughCoin " + arrNode[1] : arrNode[2]).SetActive(false);
            }
        }
        manage.objGoldTower = arrPanels[0];
        manage.objGunTower = arrPanels[1];
        manage.objCanonTower = arrPanels[2];
        manage.objCircleTower = arrPanels[3];
        manage.objSlowTower = arrPanels[4];
        manage.objLazerTower = arrPanels[5];
        manage.objAtomBomb = arrPanels[6];
        // Turning the root on runs ManageUpgadeBtn's Awake now, with every panel field already set
        // above.
        objShop.SetActive(true);

        // Built after the shop, so its Awake, which sets CounterCoin.Instance and reads the coin
        // count from PlayerPrefs, runs only after ManageUpgadeBtn's Awake has run.
        new GameObject("CounterCoin").AddComponent<CounterCoin>();
    }

    static void BuildMapScene()
    {
        GameObject objMap = new GameObject("Map");
        // As with the loading script, Awake runs here before objReview is linked; the prompt
        // starts hidden, and the tests expect it shown only when the win count is a non-zero
        // multiple of three.
        ControlReviewSelectScene review = objMap.AddComponent<ControlReviewSelectScene>();
        review.objReview = AddChild(objMap, "Review");
        review.objReview.SetActive(false);

        GameObject objSounds = new GameObject("SoundsManager");
        SoundsManager sounds = objSounds.AddComponent<SoundsManager>();
        sounds.audioSource = objSounds.AddComponent<AudioSource>();
        // This name is what the stub AudioSource prints, as "[sound] Click", when the click plays.
        sounds.clipClick = new AudioClip { name = "Click" };
    }

    static GameObject AddChild(GameObject objParent, string strName)
    {
        GameObject obj = new GameObject(strName);
        // Setting the parent moves the object off the root list and into its parent's children, so
        // only the top objects of a scene stay roots.
        obj.transform.parent = objParent.transform;
        return obj;
    }

    static Image AddImage(GameObject objParent, string strName)
    {
        // Returns the Image rather than its object; callers use .gameObject to add children under
        // it or to hide it.
        return AddChild(objParent, strName).AddComponent<Image>();
    }
}
