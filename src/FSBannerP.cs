/*
 * Keeps a single instance alive across scene loads. Its static isBanner flag is set true by the
 * open callback and false by the close and fail callbacks, and the msg argument is unused.
 */
using UnityEngine;

public class FSBannerP : MonoBehaviour {
    public static FSBannerP Instance;
    public static bool isBanner;

    void Awake() {
        // A later copy destroys its own GameObject, so Instance keeps pointing at the first one.
        if (Instance != null) {
            Destroy(this.gameObject);
            return;
        }
        Instance = this;
        isBanner = false;
        DontDestroyOnLoad(this);
    }

    public void OpenBannerAppsgeyser(string msg) {
        isBanner = true;
    }

    public void CloseBannerAppsgeyser(string msg) {
        isBanner = false;
    }

    public void FailBannerAppsgeyser(string msg) {
        isBanner = false;
    }
}
