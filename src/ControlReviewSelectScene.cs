/*
 * Shows a review prompt on every third win and handles its yes and no buttons.
 */
using UnityEngine;

public class ControlReviewSelectScene : MonoBehaviour
{
    public GameObject objReview;
    void Start()
    {
        // Zero is excluded because 0 % 3 is also 0, so only counts such as 3, 6 and 9 show the
        // prompt.
        if (LoadingSceneScript.iCountWin% 3 == 0 && LoadingSceneScript.iCountWin != 0)
        {
            objReview.SetActive(true);
        }
    }

    public void BtnNo()
    {
        SoundsManager.Instance.PlaySound_Click();
        objReview.SetActive(false);
    }
    public void BtnYes()
    {
        SoundsManager.Instance.PlaySound_Click();
        string appIdentifier = Application.identifier;
        // Opens the Play Store page built from the app's own identifier.
        Application.OpenURL("https://play.google.com/store/apps/details?id=" + appIdentifier);
        GoogleAnalytics.OnSetEvent_Review_MapScene(Application.version + "-" + SystemInfo.deviceModel + "---> Click Btn Rate in MapScene");
        objReview.SetActive(false);
    }
}
