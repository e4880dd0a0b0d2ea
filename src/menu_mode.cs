/*
 * With no access modifier this enum is internal to its assembly.
 */
using UnityEngine;

//-----------------------------------------------------------------------
// メニューの状態
//-----------------------------------------------------------------------
enum menu_mode {NONE,WAIT,OPEN,TO_PLAY,
	PAGE_UP1,PAGE_UP2,PAGE_DOWN1,PAGE_DOWN2}
