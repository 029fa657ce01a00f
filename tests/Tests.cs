/*
 * Drives the rate prompt, banner and zone components by sending them messages, then checks the
 * results in stub state. PlayerPrefs, OSHookBridge, Time and FSBannerP.isBanner are static and
 * persist from one test to the next.
 */
using UnityEngine;
using Xunit;

public class Tests {
    /// <summary>
    /// xUnit builds a new Tests object for each test, so every test gets a fresh CRateUs with a
    /// panel.
    /// </summary>
    CRateUs rate = new GameObject().AddComponent<CRateUs>();

    public Tests() => rate.mainPanel = new();

    static int Code => PlayerPrefs.GetInt("RateUs_Code", -1);

    /// <summary>
    /// Over 1000 launches, codes -1 and 7 never show the panel, code 0 shows it about half the time
    /// and code 2 about a tenth of the time.
    /// </summary>
    [Theory, InlineData(-1, 0, 0), InlineData(0, 430, 570), InlineData(2, 60, 140), InlineData(7, 0, 0)]
    public void PromptFollowsStoredCode(int code, int least, int most) {
        int shown = 0;
        for (int launch = 0; launch < 1000; launch++) {
            PlayerPrefs.SetInt("RateUs_Code", code);
            rate.SendMessage("Awake");
            rate.SendMessage("Start");
            shown += rate.mainPanel.activeSelf ? 1 : 0;
        }
        Assert.InRange(shown, least, most);
        // A stored -1 is expected to end as 0.
        Assert.Equal(code == -1 ? 0 : code, Code);
    }

    [Fact]
    public void ButtonsStoreAnswerAndHidePanel() {
        OSHookBridge.rateUsRequests = 0;
        rate.SendMessage("Btn_NoRate");
        Assert.Equal((1, false), (Code, rate.mainPanel.activeSelf));
        rate.SendMessage("Btn_RateUs");
        Assert.Equal((2, 1), (Code, OSHookBridge.rateUsRequests));
    }

    [Theory, InlineData("CloseBannerAppsgeyser"), InlineData("FailBannerAppsgeyser")]
    public void FirstBannerFollowsPhone(string message) {
        FSBannerP.Instance = null;
        var first = new GameObject().AddComponent<FSBannerP>();
        first.SendMessage("Awake");
        first.SendMessage("OpenBannerAppsgeyser");
        // A second banner's Awake must leave isBanner set.
        new GameObject().AddComponent<FSBannerP>().SendMessage("Awake");
        Assert.True(FSBannerP.isBanner);
        first.SendMessage(message);
        Assert.False(FSBannerP.isBanner);
    }

    [Theory, InlineData(true, true), InlineData(true, false), InlineData(false, true)]
    public void LoadingPausesUntilLoaded(bool atStart, bool online) {
        OSHookBridge.start = atStart;
        OSHookBridge.online = online;
        var zone = new GameObject().AddComponent<ZoneController>();
        zone.guiObjects = [new()];
        zone.SendMessage("Start");
        // The first Update, 15 s later, expects a pause (timeScale 0, menu hidden) only when the
        // phone reports started and online; the second expects play.
        foreach (bool loading in new[] { atStart && online, false }) {
            Time.realtimeSinceStartup += 15;
            zone.SendMessage("Update");
            Assert.Equal((loading ? 0f : 1f, !loading), (Time.timeScale, zone.guiObjects[0].activeSelf));
        }
    }
}
