/*
 * Each test drives navScript through exampleScene.Click or by calling its methods, then checks the
 * level name Application holds and which tagged buttons remain. The scene and level name are
 * static, so each test relies on Build clearing the previous test's objects.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of ../shared/JOBS.md, each on a new scene from the example's setup.
/// </summary>
public class navScriptTests
{
    private navScript nav = exampleScene.Build();

    [Fact]
    public void StartLoadsFrame1AndRemovesFirstButton() {
        Assert.Equal(1, nav.firstIndex);
        Assert.Equal(5, nav.lastIndex);
        Assert.Equal("frame1", Application.loadedLevelName);
        Assert.Null(GameObject.FindWithTag("firstButton"));
        Assert.NotNull(nav.nextButton);
    }
    [Fact]
    public void AwakeKeepsButtonsAcrossLoads() {
        Assert.NotNull(GameObject.FindWithTag("lastButton"));
    }
    [Fact]
    public void NextLoadsNextSceneButNotPastFrame5() {
        Assert.Equal("frame2", exampleScene.Click("nextButton"));
        nav.gotoAndStop(5);
        // From frame 5 a further click still gives frame5 and index 5, so next stops at lastIndex.
        Assert.Equal("frame5", exampleScene.Click("nextButton"));
        Assert.Equal(5, nav.currentIndex);
    }
    [Fact]
    public void PreviousLoadsSceneBeforeButNotBeforeFrame1() {
        Assert.Equal("frame1", exampleScene.Click("previousButton"));
        Assert.Equal(1, nav.currentIndex);
        nav.gotoAndStop(3);
        Assert.Equal("frame2", exampleScene.Click("previousButton"));
    }
    [Fact]
    public void FirstLoadsFrame1() {
        nav.gotoAndStop(4);
        ((firstButton)nav.firstButton.GetComponent(typeof(firstButton))).OnMouseDown();
        Assert.Equal("frame1", Application.loadedLevelName);
    }
    [Fact]
    public void LastLoadsFrame5() {
        Assert.Equal("frame5", exampleScene.Click("lastButton"));
    }
    [Fact]
    public void GotoAndStopLoadsSceneForIndex() {
        nav.gotoAndStop(3);
        // Index 3 maps to the scene dragAndDrop, not frame3, and index 9 leaves no level name yet
        // still becomes currentIndex.
        Assert.Equal("dragAndDrop", Application.loadedLevelName);
        nav.gotoAndStop(9);
        Assert.Null(Application.loadedLevelName);
        Assert.Equal(9, nav.currentIndex);
    }
    [Fact]
    public void UpdateNavigationRemovesEachButton() {
        nav.updateNavigation();
        Assert.Null(GameObject.FindWithTag("previousButton"));
        Assert.Null(GameObject.FindWithTag("nextButton"));
        Assert.Null(GameObject.FindWithTag("lastButton"));
    }
}
