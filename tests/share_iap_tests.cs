/*
 * Tests the share picture and the in-app purchase screen. share sets the star total through stage
 * 9 and taps btn_share. It returns the single file in the img folder, so any older file there must
 * be gone. white lists the x positions on row 100 whose red is 255, which the drawn digits cover.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using BigGustave;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class share_iap_tests : game_test {
	string share(int stars) {
		start(() => general.save1.stage[9].star = stars);
		return share();
	}
	string share() {
		host.tap("btn_share", 0);
		host.wait(3);
		return Directory.GetFiles(Path.Combine(dir, "img")).Single();
	}
	static int[] white(Png png) { return Enumerable.Range(0, png.Width).Where(i => png.GetPixel(i, 100).R == 255).ToArray(); }

	[Fact]
	public void share_writes_the_picture_and_hands_it_on() {
		Directory.CreateDirectory(Path.Combine(dir, "img"));
		File.WriteAllText(Path.Combine(dir, "img", "old.png"), "");
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			string file = share(45);
			Assert.EndsWith(".png", file);
			// The path written to standard output is prefixed with "image ".
			Assert.Contains("image " + file, output.ToString());

			// A second share in the session draws the new total alone.
			general.save1.stage[9].star = 7;
			Assert.Equal(Enumerable.Range(324, 40), white(Png.Open(share())));
		} finally {
			Console.SetOut(console);
		}
	}

	// Digit slots are 40 wide from x; the background's grey tells the tier.
	[Theory]
	[InlineData(7, 324, 1, 200)]
	[InlineData(45, 304, 2, 200)]
	[InlineData(567, 284, 3, 160)]
	[InlineData(1005, 264, 4, 120)]
	[InlineData(1200, 264, 4, 80)]
	public void share_picture_draws_the_stars_in_their_slots_on_the_tier(int stars, int x, int digits, int grey) {
		Png png = Png.Open(share(stars));
		// Digits are centred on x 344: one digit starts at 324, and each extra digit moves the
		// start 20 further left, so 45 starts at 304 and 1005 at 264.
		Assert.Equal(Enumerable.Range(x, digits * 40), white(png));
		Assert.Equal(grey, png.GetPixel(0, 0).R);
		// The digit band runs from row 80 to row 143, while rows 79 and 144 show the background
		// grey.
		Assert.Equal(new[] { grey, 255, 255, grey }, new[] { 79, 80, 143, 144 }.Select(y => (int)png.GetPixel(x, y).R));
	}

	[Fact]
	public void store_refusal_changes_nothing_and_each_button_waits_two_seconds() {
		start();
		host.tap("btn_iap", 0);
		host.wait(3);
		Assert.Equal(main_mode.IAP, general.mainmode_next);
		Assert.Null(GameObject.Find("menu_main"));
		Assert.StartsWith("Upgrade to Full Version", host.find("text_iap", 0).GetComponent<Text>().text);

		Button buy = host.find("btn_iap", 0).GetComponent<Button>();
		sounds.Clear();
		// The second buy tap, 40 frames later, makes no sound; buy is still disabled 145 frames
		// after the first tap and enabled again by 155.
		host.tap("btn_iap", 0);
		host.wait(40);
		host.tap("btn_iap", 0);
		host.wait(105);
		Assert.False(buy.enabled);
		host.wait(10);
		Assert.True(buy.enabled);
		host.tap("btn_restore", 0);
		host.wait(170);
		// The two se04btn sounds come from the first buy tap and from restore.
		Assert.Equal(new[] { "se04btn", "se04btn" }, sounds);
		Assert.False(general.save1.fullversion);
		Assert.False(saved().fullversion);

		host.tap("btn_close", 0);
		host.wait(2);
		Assert.Equal(main_mode.MENU1, general.mainmode_next);
		Assert.Equal(1f, image(host.find("btn_iap", 0)).color.a);
	}

	[Theory]
	[InlineData("btn_iap")]
	[InlineData("btn_restore")]
	public void paid_store_saves_the_full_version_and_the_menu_dims_its_button(string button) {
		start();
		// Setting paid after start makes the store accept buy and restore alike.
		app_store.paid = true;
		host.tap("btn_iap", 0);
		host.wait(3);
		host.tap(button, 0);
		host.wait(50);
		host.tap("btn_close", 0);
		host.wait(2);

		Assert.Equal(0.1f, image(host.find("btn_iap", 0)).color.a);
		Assert.True(saved().fullversion);
	}

	[Fact]
	public void iap_texts_follow_the_system_language() {
		CultureInfo culture = CultureInfo.CurrentUICulture;
		// The UI culture is shared by the whole process, so the finally block restores it even
		// when an assertion fails.
		CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
		try {
			start();
			host.tap("btn_iap", 0);
			host.wait(3);
			Assert.StartsWith("フルバージョン", host.find("text_iap", 0).GetComponent<Text>().text);
			Assert.StartsWith("購入情報", host.find("text_restore", 0).GetComponent<Text>().text);
		} finally {
			CultureInfo.CurrentUICulture = culture;
		}
	}
}
