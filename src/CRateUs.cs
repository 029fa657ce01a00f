using UnityEngine;

public class CRateUs : MonoBehaviour {
	public GameObject mainPanel;

	public CRateUs () {

	}

	void Awake () {
		mainPanel.SetActive (false);
	}

	void Start () {
		int num = PlayerPrefs.GetInt ("RateUs_Code", -1);
		float num2 = 0f;
		// Codes are 0 undecided, 1 declined, 2 rated; any other stored code keeps chance 0.
		switch (num) {
		// The first launch only stores 0, so the panel can first appear on the next launch.
		case -1:
			PlayerPrefs.SetInt ("RateUs_Code", 0);
			PlayerPrefs.Save ();
			return;
		case 0:
			num2 = 0.5f;
			break;
		case 1:
			num2 = 0.4f;
			break;
		case 2:
			num2 = 0.1f;
			break;
		}
		if (UnityEngine.Random.value < num2) {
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
