/*
 * Freezes time, hides every guiObjects entry and draws textureScreen full-screen while waiting.
 * Once 15 real-time seconds pass or OSHookBridge reports offline, it restores time and GUI and
 * removes itself.
 */
using UnityEngine;

public class ZoneController : MonoBehaviour {
    private GameObject[] banners;
    public GameObject[] guiObjects;
    public Texture2D textureScreen;
    public static ZoneController Instance;
    public float startTimer;
    public string tag = "fsbanner";
    private bool loading = true;

    void switchGUI(bool b) {
        foreach (var item in guiObjects) item.SetActive(b);
    }

    public bool isAllReady() {
        // Returns true while the overlay is still shown.
        return loading;
    }

    void Start() {
        startTimer = Time.realtimeSinceStartup;

        if (!OSHookBridge.isStart()) {
            Destroy(this);
            return;
        }

        switchGUI(false);
        Instance = this;
        banners = GameObject.FindGameObjectsWithTag(tag);

        // wait load
        Time.timeScale = 0;

        if (OSHookBridge.isOnline()) {
            Debug.Log("pausa log");
        }

    }

    void Update() {
        bool isTimeout = false;
        // Measured in real time because timeScale is 0 while waiting.
        if (Time.realtimeSinceStartup - startTimer > 15) {
            isTimeout = true;
        }
        if (isTimeout || !OSHookBridge.isOnline()) {
            loading = false;
            Time.timeScale = 1;
            switchGUI(true);
            Destroy(this);
        }
    }

    void OnGUI() {
        if (loading) {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), textureScreen);
            // Applied again on every GUI pass while loading.
            Time.timeScale = 0;
        }
    }
}
