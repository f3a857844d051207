/*
 * Drive the loading scene through the host and the frame loop. They check the volumes and
 * notifications that a first launch stores, the splash fade timings frame by frame, and that a
 * second launch schedules nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.SimpleAndroidNotifications;
using UnityEngine;
using Xunit;

public class LoadingTests : GameTest
{
    [Fact]
    public void FirstLaunchSavesTheVolumesSchedulesTheNotificationsAndOpensTheShop()
    {
        // A non-zero win count from an earlier session, so that the final asserts can see the
        // loading scene reset it to 0.
        LoadingSceneScript.iCountWin = 3;

        Program.Load("LoadingScene");

        Assert.Equal(0.05f, PlayerPrefs.GetFloat("SoundFXValue"));
        Assert.Equal(0.2f, PlayerPrefs.GetFloat("MusicValue"));
        Assert.Equal(0.7f, PlayerPrefs.GetFloat("SoundValue"));
        // Delays in seconds: 10 s, then 1, 3, 7, 15, 45 and 60 days at 86400 s a day; four of them
        // (1, 7, 45 and 60 days) have a second notification 5 s later.
        Assert.Equal(new double[] { 10, 86400, 86405, 259200, 604800, 604805, 1296000, 3888000, 3888005, 5184000, 5184005 },
            NotificationManager.sent.Select(n => n.Delay.TotalSeconds));
        Assert.True(LoadingSceneScript.bIsActived);
        Assert.Equal(0, LoadingSceneScript.iCountWin);
        Assert.Equal("HomeScene", Scenes.strLoaded);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<LoadingSceneScript>());
        Assert.NotNull(ManageUpgadeBtn.Instance);
    }

    [Fact]
    public void SplashFadesInAndOutTheBackgroundShowsOnABlackScreenAndTheShopLoadsAfterTheHold()
    {
        // Loads the scene by hand rather than through Program.Load so that each frame can be
        // sampled; this first frame only builds the scene, and Start runs on the next one.
        Application.sceneBuilder = Scenes.Build;
        Application.LoadLevel("LoadingScene");
        Application.RunFrame();
        LoadingSceneScript loading = UnityEngine.Object.FindObjectsOfType<LoadingSceneScript>().Single();
        float fStart = Time.time;
        List<(float fTime, float fAlpha, bool bBackground)> frames = new List<(float, float, bool)>();
        // The frame that loads HomeScene changes strLoaded and so ends the loop; that frame's
        // sample is the last one kept.
        while (Scenes.strLoaded == "LoadingScene")
        {
            Application.RunFrame();
            frames.Add((Time.time - fStart, loading.imgFade.color.a, loading.imgBG.gameObject.activeSelf));
        }

        Assert.True(frames.First(f => f.fTime >= 1.5f).fAlpha <= 0f);
        Assert.True(frames.First(f => f.fTime >= 3.5f).fAlpha >= 1f);
        Assert.False(frames.First(f => f.fTime >= 3.5f).bBackground);
        int iShown = frames.FindIndex(f => f.bBackground);
        Assert.InRange(frames[iShown].fTime, 4f, 4.1f);
        Assert.True(frames[iShown - 1].fAlpha >= 1f);
        Assert.True(frames.First(f => f.fTime >= 5.5f).fAlpha <= 0f);
        // 2 s, 2 s and 2 s of fades, the hold of 120 frames (2 s), then 1 s of fading out.
        Assert.InRange(frames.Last().fTime, 9f, 9.1f);
        Assert.True(frames.Last().fAlpha >= 1f);
    }

    [Fact]
    public void SecondLaunchSchedulesNothingAndKeepsChangedVolumes()
    {
        Program.Load("LoadingScene");
        PlayerPrefs.SetFloat("SoundValue", 0.3f);
        // Relaunch keeps PlayerPrefs in memory, so the second load sees the first launch's values
        // as they were stored.
        Relaunch();

        Program.Load("LoadingScene");

        Assert.Empty(NotificationManager.sent);
        Assert.Equal(0.3f, PlayerPrefs.GetFloat("SoundValue"));
    }
}
