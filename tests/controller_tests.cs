/*
 * Checks the sound controller and the effect controller by running the host's frames. It covers SE
 * channel rotation, volume and pitch, the rain loop's fades, BGM controls, the effect pool's
 * limit, each effect's lifetime and per-frame animation, smoke counts, stage-number marks, and the
 * delete and count calls. Each test begins with game_test's start, optionally given a change to
 * the save. It then drives sound and effects and moves time with host.wait at 60 frames a second.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class controller_tests : game_test {
	[Fact]
	public void se_rotates_over_eight_channels_and_play_one_cuts_its_own() {
		start(() => general.save1.volume_se = 0.5f);
		played.Clear();
		for(int i = 0; i < 9; i++) { sound.PlaySound(sound_cont.SE_PEN, 1.5f); }
		sound.PlaySound(sound_cont.SE_DOT);
		sound.PlaySound_one(sound_cont.SE_CLEAR);
		sound.PlaySound_one(sound_cont.SE_FIX);

		// The first eight PEN plays use eight distinct sources. The ninth PEN and the DOT reuse
		// the first two, so rotation wraps at eight. With volume_se 0.5, PEN plays at 0.05 and
		// pitch 1.5, while DOT keeps pitch 1.
		Assert.Equal(8, played.Take(8).Distinct().Count());
		Assert.Same(played[0], played[8]);
		Assert.Same(played[1], played[9]);
		Assert.Equal(0.05f, played[8].volume, 5);
		Assert.Equal(1.5f, played[8].pitch);
		Assert.Equal(1f, played[9].pitch);
		// PlaySound_one uses one source of its own, outside the eight, for both calls, at the
		// plain volume_se of 0.5.
		Assert.Same(played[10], played[11]);
		Assert.DoesNotContain(played[10], played.Take(10));
		Assert.Equal("se05fix", played[11].clip.name);
		Assert.Equal(0.5f, played[11].volume);
	}

	[Fact]
	public void rain_fades_in_while_on_and_out_after() {
		start();
		played.Clear();
		sound.rain_on = true;
		host.wait(100);
		// Rain starts a single looping source. It is about half volume 100 frames in and full by
		// 210. It is still playing 40 frames after rain_on goes false and stopped at zero by 55.
		AudioSource rain = played.Single();
		Assert.True(rain.loop && rain.isPlaying);
		Assert.InRange(rain.volume, 0.45f, 0.55f);
		host.wait(110);
		Assert.Equal(1f, rain.volume);
		sound.rain_on = false;
		host.wait(40);
		Assert.True(rain.isPlaying);
		host.wait(15);
		Assert.False(rain.isPlaying);
		Assert.Equal(0f, rain.volume);
		Assert.Single(played);
	}

	[Fact]
	public void bgm_plays_at_forty_percent_and_mutes_stops_and_starts() {
		start(() => general.save1.volume_bgm = 0.5f);
		sound.bgm_play();
		AudioSource bgm = played.Last();
		// volume_bgm 0.5 times 0.4 gives 0.2.
		Assert.Equal(0.2f, bgm.volume, 5);
		sound.bgm_mute(true);
		Assert.Equal(0f, bgm.volume);
		sound.bgm_onoff(false);
		Assert.False(bgm.isPlaying);
		sound.bgm_onoff(true);
		Assert.True(bgm.isPlaying);
		sound.bgm_stop();
		Assert.False(bgm.isPlaying);
	}

	[Fact]
	public void a_full_pool_drops_the_request() {
		start();
		// 301 requests fill the 300 slots and drop the last one. Each live effect is one child of
		// field_effect.
		for(int i = 0; i < 301; i++) { effects.effect_set(efftype.resume_mark); }
		Assert.Equal(300, effects.count_effect_type(efftype.resume_mark));
		Assert.Equal(300, GameObject.Find("field_effect").transform.Cast<Transform>().Count());
	}

	// Each type ends after its lifetime, as the start's anim_update counts it; the marks stay.
	[Theory]
	[InlineData(efftype.circle, 1f)]
	[InlineData(efftype.cloud, 5f)]
	[InlineData(efftype.particle1, 6f)]
	[InlineData(efftype.smoke, 3f)]
	[InlineData(efftype.block_del1, 2f)]
	[InlineData(efftype.block_del2, 2f)]
	[InlineData(efftype.bonus_move, 1f)]
	[InlineData(efftype.light, 4f)]
	[InlineData(efftype.clear_circle, 1f)]
	[InlineData(efftype.rain, 0.75f)]
	[InlineData(efftype.leaf, 10f)]
	[InlineData(efftype.block_born1, 0.5f)]
	[InlineData(efftype.block_born2, 0.5f)]
	[InlineData(efftype.cloud_born, 1.5f)]
	[InlineData(efftype.number, 3f)]
	[InlineData(efftype.pen, 3f)]
	[InlineData(efftype.spd_up_mark1, 5.7f)]
	[InlineData(efftype.spd_up_mark3, 20f)]
	[InlineData(efftype.lock_open, 1.5f)]
	[InlineData(efftype.logo_mark, 2.5f)]
	[InlineData(efftype.resume_mark, 60f)]
	public void each_effect_ends_after_its_lifetime(efftype type, float seconds) {
		start();
		effects.effect_set(type);
		// Checked two frames before and two frames after the lifetime. For example, rain's 0.75 s
		// is 45 frames: alive at 43, gone by 47. Only resume_mark, at 60 s, is still counted;
		// every other type must also leave no sprite under either field.
		host.wait((int)(seconds * 60) - 2);
		Assert.Equal(1, effects.count_effect_type(type));
		host.wait(4);
		Assert.Equal(seconds < 60 ? 0 : 1, effects.count_effect_type(type));
		Assert.Equal(seconds < 60 ? 0 : 1, GameObject.Find("field_effect").transform.Cast<Transform>().Count() + GameObject.Find("field_play").transform.Cast<Transform>().Count());
	}

	[Fact]
	public void anim_update_drives_alpha_scale_and_leaf_drift() {
		start();
		effects.effect_set(efftype.smoke, new Vector3(0, 0, 0));
		effects.effect_set(efftype.light);
		effects.effect_set(efftype.cloud_born);
		effects.effect_set(efftype.leaf);
		Transform[] sprites = GameObject.Find("field_play").transform.Cast<Transform>().Concat(GameObject.Find("field_effect").transform.Cast<Transform>()).ToArray();
		// Expects smoke under field_play and the other three under field_effect, in the order they
		// were set.
		Transform smoke = sprites[0], cloud_born = sprites[1], light = sprites[2], leaf = sprites[3];
		string leaf_at = leaf.localPosition.ToString();
		host.wait(45);

		// After 45 frames (0.75 s), smoke alpha is (3 - 0.75) × 0.32 = 0.72 and its scale is 0.5 +
		// 0.75 × 0.2 = 0.65. cloud_born is already opaque, and light's alpha is 0.75.
		Assert.Equal((3f - 0.75f) * 0.32f, smoke.GetComponent<SpriteRenderer>().color.a, 2);
		Assert.Equal(0.5f + 0.75f * 0.2f, smoke.localScale.x, 2);
		Assert.Equal(1f, cloud_born.GetComponent<SpriteRenderer>().color.a, 2);
		Assert.Equal(0.75f, light.GetComponent<SpriteRenderer>().color.a, 2);
		Assert.NotEqual(leaf_at, leaf.localPosition.ToString());
	}

	[Fact]
	public void smoke_thins_as_the_used_slots_grow_and_end_num_shrinks_a_slot_a_frame() {
		start();
		effects.smoke_effect(0, 0);
		// A smoke call makes 8 puffs with a free pool, but only 4 while 200 check marks hold
		// slots. After the marks go and 240 frames pass, a call makes 6, and 200 frames later it
		// makes 8 again.
		Assert.Equal(8, effects.count_effect_type(efftype.smoke));
		for(int i = 0; i < 200; i++) { effects.effect_set(efftype.check_mark); }
		effects.smoke_effect(0, 0);
		Assert.Equal(8 + 4, effects.count_effect_type(efftype.smoke));
		effects.smoke_effect(0, 0);
		Assert.Equal(8 + 4 + 4, effects.count_effect_type(efftype.smoke));

		effects.delete_effect_type(efftype.check_mark);
		host.wait(240);
		Assert.Equal(0, effects.count_effect_type(efftype.smoke));
		effects.smoke_effect(0, 0);
		Assert.Equal(6, effects.count_effect_type(efftype.smoke));
		host.wait(200);
		effects.smoke_effect(0, 0);
		Assert.Equal(8, effects.count_effect_type(efftype.smoke));
	}

	[Theory]
	[InlineData(4, "t_mark_quiz", new[] { 0f }, new[] { 5 })]
	[InlineData(46, "t_mark_random", new[] { 36f, -36f }, new[] { 7, 4 })]
	[InlineData(122, "t_mark_random", new[] { 76f, 0f, -76f }, new[] { 3, 2, 1 })]
	public void stage_number_shows_the_type_mark_and_each_digit(int current_stage, string mark, float[] x, int[] digits) {
		start();
		general.save1.current_stage = current_stage;
		effects.stage_number_effect();

		Transform[] shown = GameObject.Find("field_effect").transform.Cast<Transform>().ToArray();
		Assert.Equal(mark, shown[0].GetComponent<SpriteRenderer>().sprite.name);
		// The digits show current_stage + 1, ones digit first at the right, after the mark. For
		// example, 122 gives 3 at 76, 2 at 0 and 1 at -76.
		Assert.Equal(x, shown.Skip(1).Select(t => t.localPosition.x));
		Assert.Equal(digits.Select(d => "t_number_" + d), shown.Skip(1).Select(t => t.GetComponent<SpriteRenderer>().sprite.name));
	}

	[Fact]
	public void delete_and_count_calls() {
		start();
		foreach(efftype type in new[] { efftype.cloud, efftype.leaf, efftype.light, efftype.particle1, efftype.circle, efftype.circle, efftype.pen }) {
			effects.effect_set(type);
		}
		effects.rain_effect();
		Assert.Equal(2, effects.alot_effect_type(efftype.circle));
		Assert.Equal(1, effects.count_effect_type(efftype.rain));

		// Expects slot 4 to hold a circle, the fifth effect set.
		effects.delete_effect_num(4);
		Assert.Equal(1, effects.count_effect_type(efftype.circle));
		effects.delete_effect_type(efftype.pen);
		Assert.Equal(0, effects.count_effect_type(efftype.pen));
		// delete_effect_all2 clears the circles and rain but leaves cloud, leaf, light and
		// particle1. delete_effect_all clears those too, and the sprites are gone once a frame
		// runs.
		effects.delete_effect_all2();
		Assert.Equal(0, effects.count_effect_type(efftype.circle) + effects.count_effect_type(efftype.rain));
		Assert.Equal(4, new[] { efftype.cloud, efftype.leaf, efftype.light, efftype.particle1 }.Sum(t => effects.count_effect_type(t)));
		effects.delete_effect_all();
		Assert.Equal(0, new[] { efftype.cloud, efftype.leaf, efftype.light, efftype.particle1 }.Sum(t => effects.count_effect_type(t)));
		host.wait(1);
		Assert.Empty(GameObject.Find("field_effect").transform);
	}
}
