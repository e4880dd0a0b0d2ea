/*
 * Checks that a save written by general.data_save is read back whole by the next host.start,
 * comparing the stage array first and then every other public field of save_data.
 */
using System.Reflection;
using Xunit;

public class save_tests : game_test {
	[Fact]
	public void next_start_reads_back_every_field() {
		general.data_load();
		general.save1.current_page = 3;
		general.save1.current_stage = 50;
		general.save1.open_stage = 60;
		general.save1.semi_open_count = 42;
		general.save1.volume_se = 0;
		general.save1.volume_bgm = 0;
		general.save1.fullversion = true;
		general.save1.stage[59] = new stage_info { playtime = 7, star = 4, hint_lock = true };
		general.data_save();
		save_data written = general.save1;
		written.stage = (stage_info[])written.stage.Clone();
		// A fresh save_data means every value checked below has to come from the file.
		general.save1 = new save_data();

		host.start();
		host.wait(1);

		Assert.Equal(stage.STAGEMAX, general.save1.stage.Length);
		Assert.Equal(written.stage, general.save1.stage);
		foreach(FieldInfo f in typeof(save_data).GetFields()) {
			if(f.Name != "stage") { Assert.Equal(f.GetValue(written), f.GetValue(general.save1)); }
		}
	}
}
