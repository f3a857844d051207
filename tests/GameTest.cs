using System;
using System.IO;
using System.Linq;
using Assets.SimpleAndroidNotifications;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from empty PlayerPrefs, with no objects and no Instances left by another, and
/// runs the scripts in the host's own scenes and frame loop.
/// </summary>
public abstract class GameTest
{
    protected static readonly string strPrefsFile = Path.Combine(Path.GetTempPath(), "PlayerPrefs-tests.txt");

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", strPrefsFile);
        Relaunch();
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// Ends the game as quitting it would, PlayerPrefs kept, so that the next Load is a new launch.
    /// </summary>
    protected static void Relaunch()
    {
        foreach (Transform root in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
            UnityEngine.Object.Destroy(root.gameObject);
        Application.RunFrame();
        ManageUpgadeBtn.Instance = null;
        CounterCoin.Instance = null;
        SoundsManager.Instance = null;
        LoadingSceneScript.bIsActived = false;
        LoadingSceneScript.iCountWin = 0;
        NotificationManager.sent.Clear();
        GoogleAnalytics.events.Clear();
        Application.openedURLs.Clear();
    }
}
