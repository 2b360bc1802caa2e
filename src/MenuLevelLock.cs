/*
 * Shows a level-select screen for up to 40 levels, marking each as open or locked, and loads a
 * level's scene when an open one is clicked. Start copies the PlayerPrefs integers SavedLevel1 to
 * SavedLevel40 into the matching levelReached fields. Update runs every frame and, for levels 1 to
 * 30, turns those fields into the enabled state of two GUITextures and the active state of one
 * GameObject per level. The click check in Start reads only the textures' enabled state, not the
 * fields, and tests the mouse position against the unlocked texture's screen rectangle. All
 * objects come from public fields set in the Inspector, and Update and Start use them without null
 * checks, so every one of them that either method touches must be assigned.
 */
using UnityEngine;

/// <summary>
/// Drives the level-select screen. Each level N has an unlocked texture, a locked texture and a
/// click-area object, and the three must always be switched together so the picture shown matches
/// whether clicks on it are accepted. The levelReached fields hold the saved progress that Update
/// turns into that state, and Start both reloads the progress and handles clicks.
/// </summary>
public class MenuLevelLock : MonoBehaviour {

	/// <summary>
	/// Every level uses this pair. At most one of the two should be enabled at a time, because the
	/// click handler in Start only loads a level when its locked texture is off and its unlocked
	/// texture is on.
	/// </summary>
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	
	/// <summary>
	/// From level 2 on, the pair for level N is switched by the levelReached field one below it
	/// (levelReached(N-1)), not by levelReachedN. For example, level2Unlocked and level2Locked
	/// follow levelReached1.
	/// </summary>
	public GUITexture level2Unlocked;
	public GUITexture level2Locked;
	
	public GUITexture level3Unlocked;
	public GUITexture level3Locked;
	
	public GUITexture level4Unlocked;
	public GUITexture level4Locked;
	
	public GUITexture level5Unlocked;
	public GUITexture level5Locked;
	
	public GUITexture level6Unlocked;
	public GUITexture level6Locked;
	
	public GUITexture level7Unlocked;
	public GUITexture level7Locked;
	
	public GUITexture level8Unlocked;
	public GUITexture level8Locked;
	
	public GUITexture level9Unlocked;
	public GUITexture level9Locked;
	
	public GUITexture level10Unlocked;
	public GUITexture level10Locked;
	
	public GUITexture level11Unlocked;
	public GUITexture level11Locked;
	
	public GUITexture level12Unlocked;
	public GUITexture level12Locked;
	
	public GUITexture level13Unlocked;
	public GUITexture level13Locked;
	
	public GUITexture level14Unlocked;
	public GUITexture level14Locked;
	
	public GUITexture level15Unlocked;
	public GUITexture level15Locked;
	
	public GUITexture level16Unlocked;
	public GUITexture level16Locked;
	
	public GUITexture level17Unlocked;
	public GUITexture level17Locked;
	
	public GUITexture level18Unlocked;
	public GUITexture level18Locked;
	
	public GUITexture level19Unlocked;
	public GUITexture level19Locked;
	
	public GUITexture level20Unlocked;
	public GUITexture level20Locked;
	
	public GUITexture level21Unlocked;
	public GUITexture level21Locked;
	
	public GUITexture level22Unlocked;
	public GUITexture level22Locked;
	
	public GUITexture level23Unlocked;
	public GUITexture level23Locked;
	
	public GUITexture level24Unlocked;
	public GUITexture level24Locked;
	
	public GUITexture level25Unlocked;
	public GUITexture level25Locked;
	
	public GUITexture level26Unlocked;
	public GUITexture level26Locked;
	
	public GUITexture level27Unlocked;
	public GUITexture level27Locked;
	
	public GUITexture level28Unlocked;
	public GUITexture level28Locked;
	
	public GUITexture level29Unlocked;
	public GUITexture level29Locked;
	
	public GUITexture level30Unlocked;
	public GUITexture level30Locked;
	
	public GUITexture level31Unlocked;
	public GUITexture level31Locked;
	
	public GUITexture level32Unlocked;
	public GUITexture level32Locked;
	
	public GUITexture level33Unlocked;
	public GUITexture level33Locked;
	
	public GUITexture level34Unlocked;
	public GUITexture level34Locked;
	
	public GUITexture level35Unlocked;
	public GUITexture level35Locked;
	
	public GUITexture level36Unlocked;
	public GUITexture level36Locked;
	
	public GUITexture level37Unlocked;
	public GUITexture level37Locked;
	
	public GUITexture level38Unlocked;
	public GUITexture level38Locked;
	
	public GUITexture level39Unlocked;
	public GUITexture level39Locked;
	
	public GUITexture level40Unlocked;
	public GUITexture level40Locked;
	
	//THE COLLIDERS:
	public GameObject level1Collider;
	/// <summary>
	/// Update turns each collider object on and off with GameObject.active, in step with its
	/// texture pair. The click check in Start never looks at these objects and uses the unlocked
	/// texture's screen rectangle instead.
	/// </summary>
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	public GameObject level16Collider;
	public GameObject level17Collider;
	public GameObject level18Collider;
	public GameObject level19Collider;
	public GameObject level20Collider;
	public GameObject level21Collider;
	public GameObject level22Collider;
	public GameObject level23Collider;
	public GameObject level24Collider;
	public GameObject level25Collider;
	public GameObject level26Collider;
	public GameObject level27Collider;
	public GameObject level28Collider;
	public GameObject level29Collider;
	public GameObject level30Collider;
	public GameObject level31Collider;
	public GameObject level32Collider;
	public GameObject level33Collider;
	public GameObject level34Collider;
	public GameObject level35Collider;
	public GameObject level36Collider;
	public GameObject level37Collider;
	public GameObject level38Collider;
	public GameObject level39Collider;
	public GameObject level40Collider;
	
	/// <summary>
	/// levelReachedN holds whatever PlayerPrefs stored under SavedLevelN. Update reads it as a
	/// marker equal to its own index, not as a count. levelReached7 == 7 opens level 8,
	/// levelReached7 == 0 locks level 8, and any other value such as 3 leaves level 8 as it was.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	public int levelReached16;
	public int levelReached17;
	public int levelReached18;
	public int levelReached19;
	public int levelReached20;
	public int levelReached21;
	public int levelReached22;
	public int levelReached23;
	public int levelReached24;
	public int levelReached25;
	public int levelReached26;
	public int levelReached27;
	public int levelReached28;
	public int levelReached29;
	public int levelReached30;
	public int levelReached31;
	public int levelReached32;
	public int levelReached33;
	public int levelReached34;
	public int levelReached35;
	public int levelReached36;
	public int levelReached37;
	public int levelReached38;
	public int levelReached39;
	public int levelReached40;
	public int levelReached41;
	public int levelReached42;
	public int levelReached43;
	public int levelReached44;
	public int levelReached45;
	public int levelReached46;
	public int levelReached47;
	public int levelReached48;
	public int levelReached49;
	public int levelReached50;
	
	
	
	/// <summary>
	/// Runs every frame and rewrites the whole lock state from the levelReached fields. The screen
	/// therefore follows the latest values that Start has read, without a separate refresh step.
	/// Only levels 1 to 30 are set here. The textures and colliders for levels 31 to 40 keep
	/// whatever state they start the scene with.
	/// </summary>
	public void  Update (){
		// Level 1 is set open in both branches, so it is open whenever levelReached1 is 0 or 1.
		// Any other value, such as 2, matches neither branch, and levels 1 and 2 keep their
		// current state.
		if (levelReached1 == 1){
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;	
			// Level 2 is opened inside level 1's block because levelReached1 is the field that
			// controls level 2. No separate block for level 2 exists.
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
			level2Collider.active = true;
		}
		else if (levelReached1 == 0){
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			// A first run with no save ends up here. PlayerPrefs.GetInt returns 0 for a missing
			// key, so levelReached1 is 0 and level 2 is locked.
			level2Unlocked.enabled = false;
			level2Locked.enabled = true;
			level2Collider.active = false;
			}
		
		// From here on every block has the same shape: levelReachedN == N opens level N+1, and
		// levelReachedN == 0 locks it. For example, SavedLevel2 = 2 opens level 3, while
		// SavedLevel2 = 5 matches neither branch.
		if (levelReached2 == 2){
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
			level3Collider.active = true;
		}
		else if (levelReached2 == 0){
			// The locked branch sets all three objects to the opposite of the open branch. The
			// click check needs the locked texture on and the unlocked one off together, so
			// flipping only one of the pair would leave the button rejecting clicks while still
			// showing the unlocked picture, or the reverse.
			level3Unlocked.enabled = false;
			level3Locked.enabled = true;
			level3Collider.active = false;
		}
		
		// Blocks do not depend on each other. With SavedLevel2 = 0 and SavedLevel3 = 3, level 3 is
		// locked while level 4 is open. The screen therefore shows exactly the saved markers, with
		// no chain of unlocks.
		if (levelReached3 == 3){
			level4Unlocked.enabled = true;
			level4Locked.enabled = false;
			level4Collider.active = true;
		}
		else if (levelReached3 == 0){
			level4Unlocked.enabled = false;
			level4Locked.enabled = true;
			level4Collider.active = false;
		}
		if (levelReached4 == 4){
			level5Unlocked.enabled = true;
			level5Locked.enabled = false;
			level5Collider.active = true;
		}
		else if (levelReached4 == 0){
			level5Unlocked.enabled = false;
			level5Locked.enabled = true;
			level5Collider.active = false;
		}
		
		// Update rewrites these states every frame. Any other script that changes level 6's
		// textures or collider is overwritten on the next frame, as long as levelReached5 is 5 or
		// 0.
		if (levelReached5 == 5){
			level6Unlocked.enabled = true;
			level6Locked.enabled = false;
			level6Collider.active = true;
		}
		else if (levelReached5 == 0){
			level6Unlocked.enabled = false;
			level6Locked.enabled = true;
			level6Collider.active = false;
		}
			
		if (levelReached6 == 6){
			level7Unlocked.enabled = true;
			level7Locked.enabled = false;
			level7Collider.active = true;
		}
		else if (levelReached6 == 0){
			level7Unlocked.enabled = false;
			level7Locked.enabled = true;
			level7Collider.active = false;
		}
		
		if (levelReached7 == 7){
			level8Unlocked.enabled = true;
			level8Locked.enabled = false;
			level8Collider.active = true;
		}
		else if (levelReached7 == 0){
			level8Unlocked.enabled = false;
			level8Locked.enabled = true;
			level8Collider.active = false;
		}
		
		// levelReached8 is compared with 8, not with any value greater than or equal to 8. A save
		// holding 9 under SavedLevel8 therefore changes nothing for level 9.
		if (levelReached8 == 8){
			level9Unlocked.enabled = true;
			level9Locked.enabled = false;
			level9Collider.active = true;
		}
		else if (levelReached8 == 0){
			level9Unlocked.enabled = false;
			level9Locked.enabled = true;
			level9Collider.active = false;
		}
		
		if (levelReached9 == 9){
			level10Unlocked.enabled = true;
			level10Locked.enabled = false;
			level10Collider.active = true;
		}
		else if (levelReached9 == 0){
			level10Unlocked.enabled = false;
			level10Locked.enabled = true;
			level10Collider.active = false;
		}
		
		if (levelReached10 == 10){
			level11Unlocked.enabled = true;
			level11Locked.enabled = false;
			level11Collider.active = true;
		}
		else if (levelReached10 == 0){
			level11Unlocked.enabled = false;
			level11Locked.enabled = true;
			level11Collider.active = false;
		}
		
		// The field index and the level it controls always differ by one. levelReached11 drives
		// the level12 objects, so a change meant for level 12 belongs in this block and not in the
		// levelReached12 block below.
		if (levelReached11 == 11){
			level12Unlocked.enabled = true;
			level12Locked.enabled = false;
			level12Collider.active = true;
		}
		else if (levelReached11 == 0){
			level12Unlocked.enabled = false;
			level12Locked.enabled = true;
			level12Collider.active = false;
		}
		
		// If SavedLevel12 holds 12, level 13 opens even when levels 2 to 12 are locked. Nothing
		// here checks the fields of earlier levels.
		if (levelReached12 == 12){
			level13Unlocked.enabled = true;
			level13Locked.enabled = false;
			level13Collider.active = true;
		}
		else if (levelReached12 == 0){
			level13Unlocked.enabled = false;
			level13Locked.enabled = true;
			level13Collider.active = false;
		}
		
		if (levelReached13 == 13){
			level14Unlocked.enabled = true;
			level14Locked.enabled = false;
			level14Collider.active = true;
		}
		else if (levelReached13 == 0){
			level14Unlocked.enabled = false;
			level14Locked.enabled = true;
			level14Collider.active = false;
		}
		
		if (levelReached14 == 14){
			level15Unlocked.enabled = true;
			level15Locked.enabled = false;
			level15Collider.active = true;
		}
		else if (levelReached14 == 0){
			level15Unlocked.enabled = false;
			level15Locked.enabled = true;
			level15Collider.active = false;
		}
		
		if (levelReached15 == 15){
			level16Unlocked.enabled = true;
			level16Locked.enabled = false;
			level16Collider.active = true;
		}
		else if (levelReached15 == 0){
			level16Unlocked.enabled = false;
			level16Locked.enabled = true;
			level16Collider.active = false;
		}
		
		// Both branches test the same field, so at most one runs per frame. With neither matching,
		// the last written state stays, which may be the state the scene started with.
		if (levelReached16 == 16){
			level17Unlocked.enabled = true;
			level17Locked.enabled = false;
			level17Collider.active = true;
		}
		else if (levelReached16 == 0){
			level17Unlocked.enabled = false;
			level17Locked.enabled = true;
			level17Collider.active = false;
		}
		
		if (levelReached17 == 17){
			level18Unlocked.enabled = true;
			level18Locked.enabled = false;
			level18Collider.active = true;
		}
		else if (levelReached17 == 0){
			level18Unlocked.enabled = false;
			level18Locked.enabled = true;
			level18Collider.active = false;
		}
		
		if (levelReached18 == 18){
			level19Unlocked.enabled = true;
			level19Locked.enabled = false;
			level19Collider.active = true;
		}
		else if (levelReached18 == 0){
			level19Unlocked.enabled = false;
			level19Locked.enabled = true;
			level19Collider.active = false;
		}
		
		if (levelReached19 == 19){
			level20Unlocked.enabled = true;
			level20Locked.enabled = false;
			level20Collider.active = true;
		}
		else if (levelReached19 == 0){
			level20Unlocked.enabled = false;
			level20Locked.enabled = true;
			level20Collider.active = false;
		}
		
		// Level 21 follows the same rule as the rest: SavedLevel20 = 20 gives unlocked on, locked
		// off and collider active. SavedLevel20 = 0 gives the reverse.
		if (levelReached20 == 20){
			level21Unlocked.enabled = true;
			level21Locked.enabled = false;
			level21Collider.active = true;
		}
		else if (levelReached20 == 0){
			level21Unlocked.enabled = false;
			level21Locked.enabled = true;
			level21Collider.active = false;
		}
		
		if (levelReached21 == 21){
			level22Unlocked.enabled = true;
			level22Locked.enabled = false;
			level22Collider.active = true;
		}
		else if (levelReached21 == 0){
			level22Unlocked.enabled = false;
			level22Locked.enabled = true;
			level22Collider.active = false;
		}
		
		if (levelReached22 == 22){
			level23Unlocked.enabled = true;
			level23Locked.enabled = false;
			level23Collider.active = true;
		}
		else if (levelReached22 == 0){
			level23Unlocked.enabled = false;
			level23Locked.enabled = true;
			level23Collider.active = false;
		}
		
		if (levelReached23 == 23){
			level24Unlocked.enabled = true;
			level24Locked.enabled = false;
			level24Collider.active = true;
		}
		else if (levelReached23 == 0){
			level24Unlocked.enabled = false;
			level24Locked.enabled = true;
			level24Collider.active = false;
		}

		// The level 25 pair and collider follow only levelReached24, whose value Start copied from
		// the SavedLevel24 key.
		if (levelReached24 == 24){
			level25Unlocked.enabled = true;
			level25Locked.enabled = false;
			level25Collider.active = true;
		}
		else if (levelReached24 == 0){
			level25Unlocked.enabled = false;
			level25Locked.enabled = true;
			level25Collider.active = false;
		}
		
		if (levelReached25 == 25){
			level26Unlocked.enabled = true;
			level26Locked.enabled = false;
			level26Collider.active = true;
		}
		else if (levelReached25 == 0){
			level26Unlocked.enabled = false;
			level26Locked.enabled = true;
			level26Collider.active = false;
		}
		
		if (levelReached26 == 26){
			level27Unlocked.enabled = true;
			level27Locked.enabled = false;
			level27Collider.active = true;
		}
		else if (levelReached26 == 0){
			level27Unlocked.enabled = false;
			level27Locked.enabled = true;
			level27Collider.active = false;
		}
		
		if (levelReached27 == 27){
			level28Unlocked.enabled = true;
			level28Locked.enabled = false;
			level28Collider.active = true;
		}
		else if (levelReached27 == 0){
			level28Unlocked.enabled = false;
			level28Locked.enabled = true;
			level28Collider.active = false;
		}
		
		// levelReached28 == 28 opens level 29. A negative saved value matches neither branch and
		// leaves level 29 unchanged.
		if (levelReached28 == 28){
			level29Unlocked.enabled = true;
			level29Locked.enabled = false;
			level29Collider.active = true;
		}
		else if (levelReached28 == 0){
			level29Unlocked.enabled = false;
			level29Locked.enabled = true;
			level29Collider.active = false;
		}
		
		// This is the last block. levelReached29 drives level 30, the highest level Update sets,
		// and no block here reads levelReached30.
		if (levelReached29 == 29){
			level30Unlocked.enabled = true;
			level30Locked.enabled = false;
			level30Collider.active = true;
		}
		else if (levelReached29 == 0){
			// Locking level 30 here also blocks its click check in Start, which needs
			// level30Locked off and level30Unlocked on.
			level30Unlocked.enabled = false;
			level30Locked.enabled = true;
			level30Collider.active = false;
		}
	}
	
	/// <summary>
	/// Reads the saved progress and then checks for a click on an unlocked button. The fields are
	/// filled before the click check, but the check looks at the textures' enabled state, which
	/// Update sets. A click is therefore judged against the lock state the scene starts with,
	/// not the values read on this call.
	/// </summary>
	public void Start (){
		// Each SavedLevelN key goes only to levelReachedN, one to one. A missing key gives 0, so
		// on a fresh install Update opens level 1 and locks levels 2 to 30.
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
		levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
		levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
		levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
		levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
		levelReached20 = PlayerPrefs.GetInt("SavedLevel20");
		levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
		levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
		levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
		levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
		levelReached25 = PlayerPrefs.GetInt("SavedLevel25");
		levelReached26 = PlayerPrefs.GetInt("SavedLevel26");
		levelReached27 = PlayerPrefs.GetInt("SavedLevel27");
		levelReached28 = PlayerPrefs.GetInt("SavedLevel28");
		levelReached29 = PlayerPrefs.GetInt("SavedLevel29");
		levelReached30 = PlayerPrefs.GetInt("SavedLevel30");
		// Keys 31 to 40 are read the same way, and their values overwrite whatever the Inspector
		// had put in levelReached31 to levelReached40.
		levelReached31 = PlayerPrefs.GetInt("SavedLevel31");
		levelReached32 = PlayerPrefs.GetInt("SavedLevel32");
		levelReached33 = PlayerPrefs.GetInt("SavedLevel33");
		levelReached34 = PlayerPrefs.GetInt("SavedLevel34");
		levelReached35 = PlayerPrefs.GetInt("SavedLevel35");
		levelReached36 = PlayerPrefs.GetInt("SavedLevel36");
		levelReached37 = PlayerPrefs.GetInt("SavedLevel37");
		levelReached38 = PlayerPrefs.GetInt("SavedLevel38");
		levelReached39 = PlayerPrefs.GetInt("SavedLevel39");
		levelReached40 = PlayerPrefs.GetInt("SavedLevel40");
	
		// Input.GetMouseButtonDown(0) is true only during the frame in which the left button goes
		// down. Here it is tested once, on the call to Start.
		if (Input.GetMouseButtonDown(0)){
	
			// A level counts as clickable only when its locked texture is off and its unlocked
			// texture is on. If both are on or both are off, clicks on that level are ignored.
			if (level1Locked.enabled == false && level1Unlocked.enabled == true){
				// GetScreenRect and Input.mousePosition are both in screen pixels with the origin
				// at the bottom-left. Rect.Contains with a Vector3 compares only x and y.
				if(level1Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level1");
			}
			
			if (level2Locked.enabled == false && level2Unlocked.enabled == true){
				// Application.LoadLevel looks up scenes by name, so "level2" must match a scene
				// name included in the build for the click to load anything.
				if(level2Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level2");
			}
			
			if (level3Locked.enabled == false && level3Unlocked.enabled == true){
				if(level3Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level3");
			}
			
			if (level4Locked.enabled == false && level4Unlocked.enabled == true){
				if(level4Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level4");
			}
			
			if (level5Locked.enabled == false && level5Unlocked.enabled == true){
				if(level5Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level5");
			}
			
			if (level6Locked.enabled == false && level6Unlocked.enabled == true){
				if(level6Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level6");
			}
			
			if (level7Locked.enabled == false && level7Unlocked.enabled == true){
				if(level7Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level7");
			}
			
			if (level8Locked.enabled == false && level8Unlocked.enabled == true){
				if(level8Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level8");
			}
			
			if (level9Locked.enabled == false && level9Unlocked.enabled == true){
				if(level9Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level9");
			}
			
			// The level checks are separate if statements, not an else chain. After one match the
			// rest are still tested, so if the rectangles of two open levels overlapped under the
			// mouse, LoadLevel would be called for each.
			if (level10Locked.enabled == false && level10Unlocked.enabled == true){
				if(level10Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level10");
			}
			
			if (level11Locked.enabled == false && level11Unlocked.enabled == true){
				if(level11Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level11");
			}
			
			if (level12Locked.enabled == false && level12Unlocked.enabled == true){
				if(level12Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level12");
			}
			
			if (level13Locked.enabled == false && level13Unlocked.enabled == true){
				if(level13Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level13");
			}
			
			if (level14Locked.enabled == false && level14Unlocked.enabled == true){
				if(level14Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level14");
			}
			
			if (level15Locked.enabled == false && level15Unlocked.enabled == true){
				if(level15Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level15");
			}
			
			if (level16Locked.enabled == false && level16Unlocked.enabled == true){
				if(level16Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level16");
			}
			
			if (level17Locked.enabled == false && level17Unlocked.enabled == true){
				if(level17Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level17");
			}
			
			if (level18Locked.enabled == false && level18Unlocked.enabled == true){
				if(level18Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level18");
			}
			
			if (level19Locked.enabled == false && level19Unlocked.enabled == true){
				if(level19Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level19");
			}
			
			// Level 20 is clickable only if levelReached19 was 19 when Update last ran, because
			// this test reads the textures that Update sets.
			if (level20Locked.enabled == false && level20Unlocked.enabled == true){
				if(level20Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level20");
			}
			
			if (level21Locked.enabled == false && level21Unlocked.enabled == true){
				if(level21Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level21");
			}
			
			if (level22Locked.enabled == false && level22Unlocked.enabled == true){
				if(level22Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level22");
			}
			
			if (level23Locked.enabled == false && level23Unlocked.enabled == true){
				if(level23Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level23");
			}
			
			if (level24Locked.enabled == false && level24Unlocked.enabled == true){
				if(level24Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level24");
			}
			
			if (level25Locked.enabled == false && level25Unlocked.enabled == true){
				if(level25Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level25");
			}
			
			if (level26Locked.enabled == false && level26Unlocked.enabled == true){
				if(level26Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level26");
			}
			
			if (level27Locked.enabled == false && level27Unlocked.enabled == true){
				if(level27Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level27");
			}
			
			if (level28Locked.enabled == false && level28Unlocked.enabled == true){
				if(level28Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level28");
			}
			
			if (level29Locked.enabled == false && level29Unlocked.enabled == true){
				if(level29Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level29");
			}
			
			// This is the last click check. Levels 31 to 40 have none, so even with their unlocked
			// texture enabled, clicking them loads nothing from here.
			if (level30Locked.enabled == false && level30Unlocked.enabled == true){
				if(level30Unlocked.GetScreenRect().Contains(Input.mousePosition))
					Application.LoadLevel("level30");
			}
		}
	}
}
