using UnityEngine;
using UnityEngine.SceneManagement;

//-----------------------------------------------------------------------
// 起動と画面の切り替え
//-----------------------------------------------------------------------
public class main_cont : MonoBehaviour {
	main_mode nowmode = main_mode.INIT;
	sound_cont sound1;
	anim_cont anim_cont1;
	int cnt;

	void Start() {
		sound1 = GetComponent<sound_cont>();
		anim_cont1 = GetComponent<anim_cont>();
		general.data_load();
		general.mainmode_next = main_mode.MENU1;
	}

	void Update() {
		// Every other Start has run by the first Update, so the sound sources exist.
		if(nowmode == main_mode.INIT && general.save1.volume_bgm == 1) {
			sound1.bgm_play();
		}
		anim_cont1.anim_update();

		// The frontier stage's wait falls by one each second.
		cnt++;
		if(cnt % 60 == 0 && general.save1.semi_open_count > 0) {
			general.save1.semi_open_count--;
		}

		// PLAY and CREDIT have no screen here: the menu closes and the mode is kept.
		if(general.mainmode_next != nowmode) {
			if(scene_name(nowmode) != null) { SceneManager.UnloadScene(scene_name(nowmode)); }
			nowmode = general.mainmode_next;
			if(scene_name(nowmode) != null) { SceneManager.LoadScene(scene_name(nowmode), LoadSceneMode.Additive); }
		}
	}

	static string scene_name(main_mode mode) {
		if(mode == main_mode.MENU1) { return "menu"; }
		if(mode == main_mode.IAP) { return "iap"; }
		return null;
	}
}
