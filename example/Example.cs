// Plays the player's and the phone's part in a scene.
using System.Collections.Generic;
using UnityEngine;

static class Example {
    static void Main(string[] args) {
        List<string> words = [.. args];
        // A leading integer, if any, is saved as RateUs_Code and dropped from the list, so "2
        // offline" stores 2 and leaves ["offline"].
        if (words.Count > 0 && int.TryParse(words[0], out int code)) {
            PlayerPrefs.SetInt("RateUs_Code", code);
            words.RemoveAt(0);
        }
        // Remove reports whether the word was present, so "offline" sets the phone offline and is
        // not sent as a message; "notstart" works the same way.
        OSHookBridge.online = !words.Remove("offline");
        OSHookBridge.start = !words.Remove("notstart");
        var zone = new GameObject().AddComponent<ZoneController>();
        zone.guiObjects = [new()];
        var rate = new GameObject().AddComponent<CRateUs>();
        rate.mainPanel = new();
        Component[] components = [new GameObject().AddComponent<FSBannerP>(), zone, rate];
        // Each run sends Awake, Start and three Updates, then the remaining words, to every
        // component in turn.
        words.InsertRange(0, ["Awake", "Start", "Update", "Update", "Update"]);
        foreach (var word in words) {
            foreach (var component in components) component.SendMessage(word);
            // The stub clock moves only here, by 10 seconds per message.
            Time.realtimeSinceStartup += 10;
            System.Console.WriteLine($"{word}: timeScale {Time.timeScale}, menu {zone.guiObjects[0].activeSelf}, panel {rate.mainPanel.activeSelf}, code {PlayerPrefs.GetInt("RateUs_Code", -1)}, isBanner {FSBannerP.isBanner}, rated {OSHookBridge.rateUsRequests}");
        }
    }
}
