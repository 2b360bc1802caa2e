using UnityEngine;

public class Level9_Unlocker : MonoBehaviour
{
	public UnityEngine.UI.Image anaMenu, resetLevel, backGround, nextLevelsnk;
	public UnityEngine.UI.Button anaMenub,resetLevelb,nextLevelsnkb;
	void Start()
	{
		// Time scale is global and outlives scene loads, so it is put back to 1 here after an
		// earlier finish gate left it at 0.
		Time.timeScale = 1;
		// DESACTIVE ANY UNMARKED WORLD 2D ELEMENTS
		anaMenu.enabled = false;
		anaMenub.enabled = false;
		resetLevel.enabled = false;
		resetLevelb.enabled = false;
		nextLevelsnkb.enabled = false;
		nextLevelsnk.enabled = false;
		backGround.enabled = false;

	}
	// It is roughly similar to what is started
	// when trigger is triggered
	private void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "Polcar")
		{
			Time.timeScale = 0;
			// ACTIVE ANY UNMARKED WORLD 2D ELEMENTS
			anaMenu.enabled = true;
			anaMenub.enabled = true;
			resetLevel.enabled = true;
			resetLevelb.enabled = true;
			backGround.enabled = true;
			nextLevelsnk.enabled = true;
			nextLevelsnkb.enabled = true;
			// Each level writes its own key holding its number, so finishing again rewrites the
			// same value.
			PlayerPrefs.SetInt("SavedLevel9", 9);
			Debug.Log("SavedLevel = 1");

		}
	}
}
