/*
 * Drives the stage-select menu through the shared harness and checks what it draws and how it
 * answers. Each test either seeds a save through start or starts bare, then moves frames on with
 * host.wait and acts with host.tap and host.drag. It then reads back the scene, general.save1 and
 * the recorded sounds. Stage buttons are found by their slot on the current page, so after a page
 * turn slot 0 is a different stage. Timings are counted in frames, and semi_open_count drops by
 * one every 60 frames.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class menu_tests : game_test {
	static string stage_name = "pf_btn_stage(Clone)";
	/// <summary>
	/// A stage counts as open when its Button is interactable; locked and waiting stages are still
	/// drawn, just not interactable.
	/// </summary>
	static bool open(GameObject button) { return button.GetComponent<Button>().interactable; }

	[Fact]
	public void first_start_opens_the_menu_from_the_defaults() {
		// Unlike start, nothing is saved first, so the menu comes up from an empty data directory
		// and the defaults below.
		host.start();
		host.wait(15);

		Assert.Equal(0, general.save1.open_stage);
		Assert.Equal(-1, general.save1.current_stage);
		Assert.Equal(-1, general.save1.semi_open_count);
		Assert.Equal(main_mode.MENU1, general.mainmode_next);
		// Seventeen slots are probed and exactly sixteen exist, so a page holds sixteen stage
		// buttons and slot 16 finds nothing.
		Assert.Equal(16, Enumerable.Range(0, 17).Count(i => stage_button(i) != null));
		Assert.Equal("0", host.find("text_totalstar", 0).GetComponent<Text>().text);
		Assert.Equal("t_sprite64x48_2", sprite(host.find("btn_se", 0)).name);
		Assert.Equal("t_sprite64x48_3", sprite(host.find("btn_bgm", 0)).name);
		Assert.Equal(1f, image(host.find("btn_iap", 0)).color.a);
		Assert.Contains(played, a => a.loop && a.isPlaying);
	}

	[Fact]
	public void full_version_dims_the_iap_button_and_a_silent_bgm_stays_off() {
		start(() => {
			general.save1.fullversion = true;
			general.save1.volume_bgm = 0;
			// Stage 37 puts the menu on page 2 because pages hold sixteen stages: 37 / 16 = 2 with
			// integer division.
			general.save1.current_stage = 37;
		});

		Assert.Equal(2, general.save1.current_page);
		Assert.Equal(0.1f, image(host.find("btn_iap", 0)).color.a);
		Assert.False(host.find("btn_iap", 0).GetComponent<Button>().enabled);
		Assert.Equal("t_sprite64x48_5", sprite(host.find("btn_bgm", 0)).name);
		// With volume_bgm at 0 no looping source is left playing, even though the menu has
		// started.
		Assert.DoesNotContain(played, a => a.loop && a.isPlaying);
	}

	[Fact]
	public void grid_draws_played_unplayed_frontier_and_locked_stages() {
		start(() => {
			general.save1.open_stage = 16;
			general.save1.stage[0] = new stage_info { playtime = 10, star = 1 };
			general.save1.stage[1] = new stage_info { playtime = 10, star = 0 };
			// Stage 15 fills the last slot of page 0, and open_stage 16 puts the frontier on the
			// first slot of page 1.
			general.save1.stage[15] = new stage_info { playtime = 10, star = 5 };
		});

		GameObject cleared = stage_button(0), played_once = stage_button(1), never = stage_button(2), random = stage_button(15);
		Assert.Equal("1", text(cleared, "number"));
		Assert.Equal("1/1", text(cleared, "score"));
		Assert.Equal("t_sprite64x64_34", sprite(cleared).name);
		Assert.Equal("t_sprite32x32_5", sprite(cleared.transform.FindChild("star").gameObject).name);
		Assert.Equal("t_sprite64x64_32", sprite(played_once).name);
		Assert.Equal("t_sprite32x32_4", sprite(played_once.transform.FindChild("star").gameObject).name);
		Assert.Equal("t_sprite64x64_35", sprite(random).name);
		// A stage that was never played gets its own star sprite, centred at x 0, and a fully
		// transparent score.
		Assert.Equal("t_sprite32x32_8", sprite(never.transform.FindChild("star").gameObject).name);
		Assert.Equal(0f, never.transform.FindChild("star").localPosition.x);
		Assert.Equal(0f, never.transform.FindChild("score").GetComponent<Text>().color.a);
		Assert.True(open(cleared) && open(never) && open(random));

		// A left drag of 100 turns to page 1, where slot 0 is stage index 16, numbered 17 because
		// numbers start at 1.
		host.drag(-100);
		host.wait(30);
		GameObject frontier = stage_button(0), locked = stage_button(1);
		Assert.Equal("17", text(frontier, "number"));
		Assert.True(open(frontier));
		// Locked stages set both texts to null.
		Assert.Null(text(locked, "number"));
		Assert.Null(text(locked, "score"));
		Assert.Equal("t_sprite64x64_36", sprite(locked).name);
		Assert.False(open(locked));
	}

	[Fact]
	public void semi_open_frontier_shows_its_wait_and_the_ad_button() {
		start(() => {
			general.save1.open_stage = 5;
			general.save1.semi_open_count = 125;
		});

		GameObject frontier = stage_button(5);
		Assert.False(open(frontier));
		Assert.Equal("6", text(frontier, "number"));
		// The wait shows as minutes and seconds: 125 is 2 * 60 + 5, which gives 2:05.
		Assert.Equal("2:05", text(frontier, "score"));
		Assert.Equal("t_sprite32x32_6", sprite(frontier.transform.FindChild("star").gameObject).name);
		// The ad button is parented to the frontier button, so it sits on that slot.
		Assert.Same(frontier.transform, host.find("btn_ad", 0).transform.parent);
	}

	[Fact]
	public void page_ten_shows_only_the_congratulation() {
		start(() => {
			general.save1.open_stage = 200;
			general.save1.current_stage = 160;
		});

		Assert.NotNull(host.find("page_congratulation", 0));
		// current_stage 160 gives page 160 / 16 = 10, which holds no stage buttons at all.
		Assert.Null(stage_button(0));
	}

	[Fact]
	public void drag_left_turns_to_the_next_page() {
		start(() => general.save1.open_stage = 20);

		host.drag(-100);
		host.wait(30);

		Assert.Equal(1, general.save1.current_page);
		Assert.Equal("17", text(stage_button(0), "number"));
		// One turn plays se17open exactly once.
		Assert.Equal(new[] { "se17open" }, sounds);
	}

	[Fact]
	public void pages_resist_past_the_first_and_the_last_reachable_page() {
		start(() => general.save1.open_stage = 20);
		// A right drag on page 0 keeps the page and leaves it shifted between 40 and 50.
		host.drag(100);
		Assert.Equal(0, general.save1.current_page);
		Assert.InRange(host.find("page", 0).transform.localPosition.x, 40f, 50f);
		host.wait(60);
		host.drag(-100);
		host.wait(30);
		// open_stage 20 lies on page 1 (20 / 16 = 1), so this left drag is refused, and the
		// refused drags add no sound.
		host.drag(-100);
		Assert.Equal(1, general.save1.current_page);
		Assert.InRange(host.find("page", 0).transform.localPosition.x, -50f, -40f);
		host.wait(90);
		// Ninety frames later the page is back within 0.1 of its rest position.
		Assert.InRange(host.find("page", 0).transform.localPosition.x, -0.1f, 0f);
		Assert.Equal(new[] { "se17open" }, sounds);
	}

	[Fact]
	public void page_ten_is_the_last_page_and_turns_back() {
		start(() => {
			general.save1.open_stage = 250;
			// current_stage 150 opens page 150 / 16 = 9, and page 10 can be reached but not
			// passed.
			general.save1.current_stage = 150;
		});

		host.drag(-100);
		host.wait(30);
		Assert.Equal(10, general.save1.current_page);
		host.drag(-100);
		host.wait(30);
		Assert.Equal(10, general.save1.current_page);
		host.drag(100);
		host.wait(30);
		Assert.Equal(9, general.save1.current_page);
		// Page 9 starts at stage index 144, numbered 145.
		Assert.Equal("145", text(stage_button(0), "number"));
	}

	[Fact]
	public void tapping_an_open_stage_starts_it() {
		start(() => general.save1.open_stage = 20);
		// replay_mode is set so the test can show that tapping a stage clears it.
		general.replay_mode = true;

		host.tap(stage_name, 3);
		host.wait(2);
		Assert.Equal(3, general.save1.current_stage);
		Assert.False(general.replay_mode);
		// The vectors are compared as strings, so only their printed form has to match.
		Assert.Equal(new Vector3(240, 346, -50).ToString(), host.find("pf_sprite(Clone)", 0).transform.localPosition.ToString());
		Assert.Equal(new[] { "se02btn" }, sounds);
		// The mode stays MENU1 for 30 frames after the tap and has switched to PLAY by frame 33,
		// with menu_main gone.
		host.wait(28);
		Assert.Equal(main_mode.MENU1, general.mainmode_next);
		host.wait(3);
		Assert.Equal(main_mode.PLAY, general.mainmode_next);
		Assert.Null(GameObject.Find("menu_main"));
	}

	[Fact]
	public void locked_and_semi_open_stages_and_taps_outside_wait_do_not_answer() {
		start(() => {
			general.save1.open_stage = 5;
			general.save1.semi_open_count = 100;
		});
		// Slot 5 is the waiting frontier and slot 6 is locked; neither tap changes the mode.
		host.tap(stage_name, 5);
		host.tap(stage_name, 6);
		host.wait(40);
		Assert.Equal(main_mode.MENU1, general.mainmode_next);

		// A tap 4 frames after a restart, before the 15 frames that start waits, is ignored as
		// well, and current_stage keeps -1.
		host.start();
		host.wait(4);
		host.tap(stage_name, 0);
		host.wait(40);
		Assert.Equal(main_mode.MENU1, general.mainmode_next);
		Assert.Equal(-1, general.save1.current_stage);
	}

	[Fact]
	public void sound_switches_flip_their_volume_sprite_and_the_bgm() {
		start();
		// Exactly one looping source exists after start: the BGM that the switch controls.
		AudioSource bgm = played.Single(a => a.loop);

		host.tap("btn_se", 0);
		Assert.Equal(0, general.save1.volume_se);
		Assert.Equal("t_sprite64x48_4", sprite(host.find("btn_se", 0)).name);
		host.tap("btn_bgm", 0);
		Assert.Equal(0, general.save1.volume_bgm);
		Assert.Equal("t_sprite64x48_5", sprite(host.find("btn_bgm", 0)).name);
		Assert.False(bgm.isPlaying);
		host.tap("btn_bgm", 0);
		Assert.True(bgm.isPlaying);
		// Switching the BGM back on plays the same source at a volume of 0.4.
		Assert.Equal(0.4f, bgm.volume);
		Assert.Equal("t_sprite64x48_3", sprite(host.find("btn_bgm", 0)).name);
		host.tap("btn_se", 0);
		Assert.Equal(1, general.save1.volume_se);
		Assert.Equal("t_sprite64x48_2", sprite(host.find("btn_se", 0)).name);
	}

	[Fact]
	public void countdown_opens_the_frontier_stage_once() {
		start(() => {
			general.save1.open_stage = 5;
			general.save1.semi_open_count = 11;
		});
		Assert.Equal("0:11", text(stage_button(5), "score"));

		// Sixty frames take semi_open_count from 11 to 10, and the ad button is still there at 10.
		host.wait(60);
		Assert.Equal(10, general.save1.semi_open_count);
		Assert.NotNull(host.find("btn_ad", 0));
		// At 140 frames the count reads 9 and the ad button is gone.
		host.wait(80);
		Assert.Equal("0:09", text(stage_button(5), "score"));
		Assert.Null(host.find("btn_ad", 0));
		// At 700 frames the wait has run out: the stage opens, the count becomes -1 and a single
		// lock_open effect runs.
		host.wait(560);
		Assert.True(open(stage_button(5)));
		Assert.Equal(-1, general.save1.semi_open_count);
		Assert.Equal(1, effects.count_effect_type(efftype.lock_open));
		host.wait(60);
		// se22open plays once, and the written save also holds -1.
		Assert.Equal(1, sounds.Count(s => s == "se22open"));
		Assert.Equal(-1, saved().semi_open_count);
	}

	[Fact]
	public void watched_ad_ends_the_wait_only_for_a_time_reward() {
		start(() => {
			general.save1.open_stage = 5;
			general.save1.semi_open_count = 300;
		});
		// A hint reward must not end the wait, so the count stays at 300.
		general.rwtype = reward_type.hint;
		general.start_movie_reward();
		Assert.Equal(300, general.save1.semi_open_count);

		// Tapping the ad button switches the reward to time, and 31 frames later the stage is open
		// and saved as open.
		host.tap("btn_ad", 0);
		Assert.Equal(reward_type.time, general.rwtype);
		host.wait(31);
		Assert.True(open(stage_button(5)));
		Assert.Contains("se22open", sounds);
		Assert.Equal(-1, saved().semi_open_count);
	}

	[Fact]
	public void credits_close_the_menu() {
		start();
		// Credits remove the menu and every stage button within two frames.
		host.tap("btn_credit", 0);
		host.wait(2);
		Assert.Equal(main_mode.CREDIT, general.mainmode_next);
		Assert.Null(GameObject.Find("menu_main"));
		Assert.Null(GameObject.Find("pf_btn_stage(Clone)"));
	}
}
