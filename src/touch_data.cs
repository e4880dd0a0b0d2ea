/*
 * Holds touch input as a position, a per-id presence array and counters; id_exist is null until
 * allocated.
 */
using UnityEngine;

//-----------------------------------------------------------------------
// タッチの状態
//-----------------------------------------------------------------------
public struct touch_data {
	public Vector3 pos;
	public bool[] id_exist;
	public int alot;
	public int move_dir;
	public int speed_up;
	public int hold_cnt;
}
