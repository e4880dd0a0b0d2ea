/*
 * Declares effect kinds and a value-type effect record with a counter, a time, a vector, two float
 * parameters and a scene object.
 */
using UnityEngine;

public enum efftype {
	none,circle,cloud,particle1,smoke,
	block_del1,block_del2,bonus_move,light,
	clear_circle,rain,block_born1,block_born2,
	cloud_born,leaf,number,random,pen,resume_mark,
	restart_mark,check_mark,spd_up_mark1,spd_up_mark2,
	spd_up_mark3,lock_open,mark_stage_type,logo_mark
	}


//-----------------------------------------------------------------------
// エフェクトデータ
//-----------------------------------------------------------------------
public struct effect {
	/// <summary>
	/// A zero-initialized effect has type none, the first member.
	/// </summary>
	public efftype type;
	public int cnt;
	public float time;
	public Vector3 vec1;
	public float prm1;
	public float prm2;
	/// <summary>
	/// GameObject is a reference type, so copied effects share one scene object.
	/// </summary>
	public GameObject obj;
}
