/*
 * Declares the block states and a value-type block record with no methods; copying a block_data
 * copies all its fields, so array elements need writing back.
 */
using UnityEngine;

//-----------------------------------------------------------------------
// ブロックの状態
//-----------------------------------------------------------------------
public enum blockmode {NONE,FALL,FIX,DELETE,MISS,WAIT,RESTART}

//-----------------------------------------------------------------------
// ブロック情報
//-----------------------------------------------------------------------
public struct block_data {
	/// <summary>
	/// A zero-initialized block starts as NONE, the enum's first member.
	/// </summary>
	public blockmode mode;
	public int form;
	public int mx;
	public int my;
	public float dx;
	public float dy;
	public int cnt;
	public bool flgmove;
	public bool rensa;
}
