/*
 * Runs the opening splash and loading sequence and does first-launch setup. Start is a coroutine
 * that chains fades on imgFade, shows imgBG after the first fade cycle, then hands off to
 * IELoading, which fades out and loads HomeScene. It also writes default volume settings and
 * schedules a batch of notifications, each guarded by its own PlayerPrefs marker string so it runs
 * only on the first launch. The two static fields are reset here, and because they are static they
 * outlast the scene change.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using Assets.SimpleAndroidNotifications;

public class LoadingSceneScript : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector; nothing in this class reads it.
    /// </summary>
    public Image imgSplash;
    /// <summary>
    /// Hidden at first and turned on by Start once the first fade-out finishes, so it only appears
    /// under a black overlay.
    /// </summary>
    public Image imgBG;
    /// <summary>
    /// Full-screen black overlay. Only its alpha changes: 1 is fully black and 0 is clear.
    /// </summary>
    public Image imgFade;

    /// <summary>
    /// Set to true only at the end of Start; as a static it stays set after HomeScene loads.
    /// </summary>
    public static bool bIsActived;
    /// <summary>
    /// Reset to 0 each time this scene's Start finishes its timeline.
    /// </summary>
    public static int iCountWin;

    void Awake()
    {
    }

	// Use this for initialization
	IEnumerator Start () 
    {
        // Runs before any waiting, so the saved volume keys exist from the first frame.
        SetDefaultSoundMusic();

        StartCoroutine(IEFadeIn());

        SetNotificationOffline();

        // Each fade takes about one second, so this wait leaves roughly one more second before the
        // next step.
        yield return new WaitForSeconds(2.0f);

        StartCoroutine(IEFadeOut());

        yield return new WaitForSeconds(2.0f);

        // Turned on while the overlay is at full black, so the swap can't be seen before the next
        // fade-in.
        imgBG.gameObject.SetActive(true);

        StartCoroutine(IEFadeIn());

        yield return new WaitForSeconds(2.0f);

        // IELoading runs up to its first yield right away, so the two fields below are set in the
        // same frame.
        StartCoroutine(IELoading());
        bIsActived = true;
        iCountWin = 0;
	}

    IEnumerator  IEFadeIn()
    {
        // Starts fully black and clears over about one second, since alpha drops by deltaTime each
        // frame. At 60 fps that is about 60 frames.
        float fAlpha = 1;
        imgFade.color = new Color(0, 0, 0, fAlpha);

        // The last step can push alpha just below zero; the loop stops as soon as it is no longer
        // positive.
        while (fAlpha > 0)
        {
            fAlpha -= Time.deltaTime;
            imgFade.color = new Color(0, 0, 0, fAlpha);
            yield return null;
        }
    }

    IEnumerator IEFadeOut()
    {
        // The mirror of IEFadeIn: it goes from clear to black over about one second of real frame
        // time.
        float fAlpha = 0;
        imgFade.color = new Color(0, 0, 0, fAlpha);

        while (fAlpha < 1)
        {
            fAlpha += Time.deltaTime;
            imgFade.color = new Color(0, 0, 0, fAlpha);
            yield return null;
        }
    }

    IEnumerator IELoading()
    {
        // This waits a number of frames, not a number of seconds: 120 frames is about 2 s at 60
        // fps and about 4 s at 30 fps.
        for (int i = 0; i < 120; i++)
            yield return new WaitForEndOfFrame();

        StartCoroutine(IEFadeOut());
        // The one-second wait matches the fade-out, so the scene changes while the screen is
        // black.
        yield return new WaitForSeconds(1.0f);

        Application.LoadLevel("HomeScene");
    }

    public void SetDefaultSoundMusic()
    {
        // A non-empty marker means the defaults were written before, so the player's later volume
        // changes are not overwritten.
        if (PlayerPrefs.GetString("FirstTimeSetSound") != null && PlayerPrefs.GetString("FirstTimeSetSound") != string.Empty)
        {
            return;
        }

        // The marker is written before the three volume values and only needs to be non-empty for
        // the check above.
        PlayerPrefs.SetString("FirstTimeSetSound", "not_first_time");
        PlayerPrefs.SetFloat("SoundFXValue", 0.05f);
        PlayerPrefs.SetFloat("MusicValue", 0.2f);
        PlayerPrefs.SetFloat("SoundValue", 0.7f);
    }

    public void SetNotificationOffline()
    {
        // Same first-launch guard pattern as SetDefaultSoundMusic, but it uses its own key, so the
        // two run independently.
        if (PlayerPrefs.GetString("FirstTimeOpenApp") != null && PlayerPrefs.GetString("FirstTimeOpenApp") != string.Empty)
        {
            return;
        }

        // The marker is saved before any notification is built, so a later launch never schedules
        // this batch again.
        PlayerPrefs.SetString("FirstTimeOpenApp", "not_first_time"); 

        // Each Id is a random int in [0, int.MaxValue), and the Delay is counted from this call.
        // This first one comes 10 seconds after the first launch.
        NotificationParams notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(10),
            Title = "Tower Defense Zone",
            Message = "Thank you! Installing is successful!",
            Ticker = "Thanks",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        // Reminder after 86400 s, which is one day. Later reminders use the same text at 3, 7, 15,
        // 45 and 60 days.
        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(86400),
            Title = "Tower Defense Zone",
            Message = "Let's come back and relax now",
            Ticker = "Did you forget?",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        // Rating request set 5 s after the one-day reminder (86405 = 86400 + 5), so the two arrive
        // separately. The same +5 s pairing repeats at 7, 45 and 60 days.
        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(86405),
            Title = "Please RATING FOR this GAME",
            Message = "Thank a lot!",
            Ticker = "Please rating for Tower Defense Zone",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Star,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        // 259200 s = 3 × 86400, so this reminder comes on day 3 and has no rating request paired
        // with it.
        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(259200),
            Title = "Tower Defense Zone",
            Message = "Let's come back and relax now",
            Ticker = "Did you forget?",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);


        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(604800),
            Title = "Tower Defense Zone",
            Message = "Let's come back and relax now",
            Ticker = "Did you forget?",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(604805),
            Title = "Please RATING FOR this GAME",
            Message = "Thank a lot!",
            Ticker = "Please rating for Tower Defense Zone",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Star,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        // 1296000 s = 15 days; like day 3, this reminder has no paired rating request.
        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(1296000),
            Title = "Tower Defense Zone",
            Message = "Let's come back and relax now",
            Ticker = "Did you forget?",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(3888000),
            Title = "Tower Defense Zone",
            Message = "Let's come back and relax now",
            Ticker = "Did you forget?",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(3888005),
            Title = "Please RATING FOR this GAME",
            Message = "Thank a lot!",
            Ticker = "Please rating for Tower Defense Zone",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Star,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(5184000),
            Title = "Tower Defense Zone",
            Message = "Let's come back and relax now",
            Ticker = "Did you forget?",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Heart,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        NotificationManager.SendCustom(notification);

        notification = new NotificationParams
        {
            Id = UnityEngine.Random.Range(0, int.MaxValue),
            Delay = System.TimeSpan.FromSeconds(5184005),
            Title = "Please RATING FOR this GAME",
            Message = "Thank a lot!",
            Ticker = "Please rating for Tower Defense Zone",
            Sound = true,
            Vibrate = true,
            Light = true,
            SmallIcon = NotificationIcon.Star,
            SmallIconColor = new Color(0, 0.5f, 0),
            LargeIcon = "app_icon"
        };
        // The last of eleven: one thank-you, seven reminders and three rating requests.
        NotificationManager.SendCustom(notification);
    }
}
