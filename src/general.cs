/*
 * Holds the game's shared static state: the save data, the next main mode, the replay flag and the
 * reward type. It keeps save1 in a JSON file under Application.persistentDataPath. data_load must
 * run before anything reads save1, and data_save writes the whole of it at once.
 */
using System.IO;
using System.Text.Json;
using UnityEngine;

//-----------------------------------------------------------------------
// 共通のデータと処理
//-----------------------------------------------------------------------
public static class general {
	public static save_data save1;
	public static main_mode mainmode_next;
	public static bool replay_mode;
	public static reward_type rwtype;

	/// <summary>
	/// System.Text.Json skips public fields unless IncludeFields is set.
	/// </summary>
	static JsonSerializerOptions json_option = new JsonSerializerOptions { IncludeFields = true };

	static string save_path() {
		return Application.persistentDataPath + "/save.json";
	}

	//全ステージのスター数
	public static int total_star() {
		int sum = 0;
		foreach(stage_info s in save1.stage) { sum += s.star; }
		return sum;
	}

	//img/<sheet>のn番目のスプライト
	public static Sprite sprite_from_file(string sheet, int n) {
		// Gives null when the sheet has no cell of that name.
		return System.Array.Find(Resources.LoadAll<Sprite>("img/" + sheet), s => s.name == sheet + "_" + n);
	}

	public static string string_localize(string ja, string en) {
		if(Application.systemLanguage == SystemLanguage.Japanese) { return ja; }
		return en;
	}

	public static void data_save() {
		save1.savetime = System.DateTime.Now;
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(save_path(), JsonSerializer.Serialize(save1, json_option));
	}

	// A first run, with no save yet, starts from the defaults.
	public static void data_load() {
		if(File.Exists(save_path())) {
			save1 = JsonSerializer.Deserialize<save_data>(File.ReadAllText(save_path()), json_option);
			return;
		}
		save1 = new save_data();
		save1.current_stage = -1;
		save1.semi_open_count = -1;
		save1.stage = new stage_info[stage.STAGEMAX];
		save1.volume_se = 1;
		save1.volume_bgm = 1;
	}

	//リワード動画
	public static void start_movie_reward() {
		// The movie plays for any reward type, but only the time reward zeroes semi_open_count and
		// saves. main_cont lowers that count by one each second while it is above zero.
		if(ad_movie.show_rewarded() && rwtype == reward_type.time) {
			save1.semi_open_count = 0;
			data_save();
		}
	}
}
