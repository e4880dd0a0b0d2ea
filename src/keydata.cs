/*
 * A two-integer value type with no behaviour; both fields default to zero.
 */
using UnityEngine;

//--------------------------------------------------------
/// キー入力の状態
///
/// カーソルキーでの入力を格納します。
//--------------------------------------------------------
public struct keydata {
	public int cnt;
	public int move;
}
