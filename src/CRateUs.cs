/*
 * Shows a rating panel at start with odds chosen by a saved PlayerPrefs code: the first run only
 * stores 0, then 0 gives 50%, 1 (set by Btn_NoRate) 40%, and 2 (set by Btn_RateUs) 10%.
 */
using UnityEngine;

public class CRateUs : MonoBehaviour {
	public GameObject mainPanel;

	void Awake () {
		mainPanel.SetActive (false);
	}

	void Start () {
		int code = PlayerPrefs.GetInt ("RateUs_Code", -1);
		float chance = 0f;
		switch (code) {
		case -1:
			PlayerPrefs.SetInt ("RateUs_Code", 0);
			PlayerPrefs.Save ();
			return;
		case 0:
			chance = 0.5f;
			break;
		case 1:
			chance = 0.4f;
			break;
		case 2:
			chance = 0.1f;
			break;
		}
		if (UnityEngine.Random.value < chance) {
			mainPanel.SetActive (true);
		}
	}

	public void Btn_RateUs () {
		OSHookBridge.RateUs ();
		PlayerPrefs.SetInt ("RateUs_Code", 2);
		PlayerPrefs.Save ();
		mainPanel.SetActive (false);
	}

	public void Btn_NoRate () {
		PlayerPrefs.SetInt ("RateUs_Code", 1);
		PlayerPrefs.Save ();
		mainPanel.SetActive (false);
	}
}
