/*
 * Load the map scene with a chosen win count, then check when the review prompt shows and what its
 * yes and no buttons do.
 */
using UnityEngine;
using Xunit;

public class ReviewTests : GameTest
{
    static GameObject Review()
    {
        // The map scene builds exactly one ControlReviewSelectScene, on the Map object.
        return UnityEngine.Object.FindObjectsOfType<ControlReviewSelectScene>()[0].objReview;
    }

    [Fact]
    public void ThirdWinShowsThePromptAndYesOpensTheStorePage()
    {
        LoadingSceneScript.iCountWin = 3;
        Program.Load("MapScene");
        Assert.True(Review().activeSelf);

        Program.Click("BtnYes");

        Assert.Single(SoundsManager.Instance.audioSource.played);
        // The store address ends with the identifier that Program.Load sets.
        Assert.Equal(new[] { "https://play.google.com/store/apps/details?id=com.example.game" }, Application.openedURLs);
        Assert.Equal(new[] { "1.0-" + SystemInfo.deviceModel + "---> Click Btn Rate in MapScene" }, GoogleAnalytics.events);
        Assert.False(Review().activeSelf);
    }

    [Fact]
    public void NoPlaysTheClickAndHidesThePromptWithoutOpeningTheStore()
    {
        LoadingSceneScript.iCountWin = 3;
        Program.Load("MapScene");

        Program.Click("BtnNo");

        Assert.Single(SoundsManager.Instance.audioSource.played);
        Assert.False(Review().activeSelf);
        Assert.Empty(Application.openedURLs);
        Assert.Empty(GoogleAnalytics.events);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(4)]
    public void NoPromptUnlessTheWinsAreANonZeroMultipleOfThree(int iWins)
    {
        // Zero fails the non-zero rule, and 4 is not a multiple of three.
        LoadingSceneScript.iCountWin = iWins;

        Program.Load("MapScene");

        Assert.False(Review().activeSelf);
    }
}
