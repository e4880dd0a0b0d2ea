/*
 * Lists six bonus kinds; bonus_data stores its type as int, so bonus_type values need a cast.
 */
using UnityEngine;

public enum bonus_type {CHAIN,LINE,WIDE,ALL,OVER,UNDER}

//-----------------------------------------------------------------------
// ボーナスの情報
//-----------------------------------------------------------------------
public struct bonus_data {
	public int type;
	public int cnt;
	public Vector3 pos;
}
