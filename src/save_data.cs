/*
 * Declares per-stage records and the saved-game struct holding them, with page, stage, volume
 * settings, a timestamp and a flag.
 */
using UnityEngine;
using System;

//---------------------------------------------------------
// ステージ情報
//---------------------------------------------------------
public struct stage_info {
	public int playtime;
	public int star;
	public bool hint_lock;	
}

//---------------------------------------------------------
// セーブ用データ
//---------------------------------------------------------
public struct save_data {
	public int current_page;
	public int current_stage;
	public int open_stage;
	public int semi_open_count;
	/// <summary>
	/// Copies of save_data share this array reference; it is null until assigned.
	/// </summary>
	public stage_info[] stage;
	public float volume_se;
	public float volume_bgm;
	public DateTime savetime;
	public bool fullversion;
	
	
}
