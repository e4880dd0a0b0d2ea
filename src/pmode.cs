/*
 * Enumerates thirteen play modes; a default pmode is NONE, its first member.
 */
using UnityEngine;

//-----------------------------------------------------------------------
// プレイモード
//-----------------------------------------------------------------------
public enum pmode {NONE,INIT,START,HOWTO,PLAYWAIT1,PLAYWAIT2,
	PLAY,DELETE,MISS,CLEAR,REPLAY_END,RESTART,
	NEXTSTAGE}
