using UnityEngine;

//-----------------------------------------------------------------------
// プレイ情報
//-----------------------------------------------------------------------
public struct playdata {
	/// <summary>
	/// Whole-cell column; hand_dx holds the fractional offset drawn on top of it.
	/// </summary>
	public int hand_mx;			// 落ているブロックのX座標
	public float hand_dx;		// 落ているブロックのX補正
	public int mvdir;			// 移動中の方向
	public int speed;			// 現在の落下スピード
	public int down_cnt;		// 次にブロックが落ちるまでのカウンタ
	public int down_speed;		// nextを出すまで
	public bool flg_delete;		// ブロックを消したかどうか
	/// <summary>
	/// Reference field: copying playdata shares this array, and it is null until assigned.
	/// </summary>
	public int[] del_bonus;		// 消したブロックのボーナス情報
	public int rensa_cnt;		// 連鎖数
	public int star;			// 獲得したスター数
	public bool newrecord;		// 自己ベスト更新フラグ
	public int under_bonus_y;	// UNDEREボーナスを獲得した位置
	public int over_bonus_y;	// OVERボーナスを獲得した位置
	public int over_miss_y;		// OVERボーナスを失敗してしまった位置
	public int fix_top_y;		// 積み上がった最上段
	public bool line_enable;	// LINEボーナスを獲得できるかどうか
	public bool wide_enable;	// WIDEボーナスを獲得できるかどうか
	public bool chain_enable;	// CHAINボーナスを獲得できるかどうか
	/// <summary>
	/// Together with keycnt this records input for replay, so changing either breaks replay.
	/// </summary>
	public int input_frame;		// リプレイ用に入力した時間を記録
	public int keycnt;			// リプレイ用に入力したキー
}
