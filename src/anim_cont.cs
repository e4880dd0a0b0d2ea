/*
 * Keeps a fixed pool of up to 300 short sprite animations, such as puffs, rain, leaves, digits and
 * markers, that draw on top of the playing field. A caller starts one through effect_set, which
 * claims the first slot whose type is none, instantiates the sprite prefab under one of two parent
 * objects and launches iTween tweens. anim_update must then be called once per frame. It advances
 * each slot's counter and a clock that assumes 60 calls per second, drives the per-frame fades and
 * motion, and frees a slot once its type's lifetime has passed. end_num, the highest slot index
 * that may be occupied, bounds every loop; effect_set raises it, anim_update lowers it by at most
 * one per call, and the delete and count methods only look at slots up to it.
 */
using UnityEngine;
using UnityEngine.UI;

//下にあるスプライトに、スプライトを上書きするコンテンツ
public class anim_cont : MonoBehaviour {
	/// <summary>
	/// Pool size. When every slot is taken, effect_set finds no free slot and the request is
	/// silently dropped.
	/// </summary>
	private const int EFFECT_MAX=300;
	/// <summary>
	/// Prefab copied once per effect. Every case reads its SpriteRenderer, so the prefab must carry
	/// one.
	/// </summary>
	[SerializeField]
	private GameObject pf_sprite;

	/// <summary>
	/// Parent for effects tied to the board, such as smoke, blocks, pens, bonus stars and
	/// cloud_born. Positions given to those cases are local to this object.
	/// </summary>
	[SerializeField]
	private GameObject field_play;
	/// <summary>
	/// Parent for screen-level effects such as rain, leaves, lights, digits and marks. Their
	/// coordinates are local to this object.
	/// </summary>
	[SerializeField]
	private GameObject field_effect;

	/// <summary>
	/// Looked up in Start from the object named script_cont. stage_number_effect reads its
	/// per-stage param table, so that method must not run before Start.
	/// </summary>
	private stage stage1;

	//配列エフェクトカウンタ
	private int end_num;
	//エフェクトデータ
	private effect[] effdata=new effect[EFFECT_MAX];



	//スタート
	void Start() {
		stage1=GameObject.Find("script_cont").GetComponent<stage>();
		// Invariant: no slot above end_num is ever occupied, so loops that stop at end_num see
		// every live effect. It starts at 0 with all slots free.
		end_num=0;//終了位置
		// Marks every slot free, because effect_set only claims slots whose type is none.
		for(int i=0;i<EFFECT_MAX;i++) { effdata[i].type=efftype.none; }
	}

//----------------エフェクト系----------------
	//もくもくエフェクト
	public void smoke_effect(float xx,float yy) {
		// The puff count shrinks as end_num rises, using the highest used slot as a gauge of how
		// crowded the pool is: 8 up to 120, 6 above 120, 4 above 180 and 2 above 240. For example,
		// end_num 200 passes the first two tests and ends with 4.
		int num=8;//発生数
		if(end_num>(60f*2f)) {
			num=6;
			if(end_num>(60f*3f)) { num=4; }
			if(end_num>(60f*4f)) { num=2; }
		}
		for(int i=0;i<num;i++) {
			// Each puff is scattered up to 32 units on each axis around (xx, yy), with z fixed at
			// -100.
			float rx=Random.Range(0f,64f)-32f,ry=Random.Range(0f,64f)-32f;
			effect_set(efftype.smoke,new Vector3(xx+rx,yy+ry,-100f));//煙発生
		}
	}



	//雨エフェクト
	public void rain_effect() { effect_set(efftype.rain,new Vector3(Random.Range(-320,320),608f,0f)); }



	//ステージ番号エフェクト
	public void stage_number_effect() {
		//ステージ種類描画
		if(stage1.param[general.save1.current_stage].type) { effect_set(efftype.mark_stage_type,new Vector3(0f,-72f,0f),0); }//ランダム
		else { effect_set(efftype.mark_stage_type,new Vector3(0f,-72f,0f),1); }

		//ステージ番号描画
		int n=general.save1.current_stage+1;
		// The stage is shown 1-based, split into digit sprites centred on x=0. For n=42 the ones
		// digit 2 goes to x=36 and the tens digit 4 to x=-36. For n=123 the digits are 3 at 76, 2
		// at 0 and 1 at -76. The stage-type mark above gets prm1 0 when the stage's type flag is
		// true and 1 otherwise.
		if(n<10) { effect_set(efftype.number,new Vector3(0f,32f,0f),n); }
		else if(n<100) {
			effect_set(efftype.number,new Vector3(36f,32f,0f),n%10);
			effect_set(efftype.number,new Vector3(-36f,32f,0f),n/10);
		} else {
			effect_set(efftype.number,new Vector3(72f+4f,32f,0f),n%10);
			effect_set(efftype.number,new Vector3(0f,32f,0f),n/10%10);
			effect_set(efftype.number,new Vector3(-72f-4f,32f,0f),n/100);
		}
	}

	/// <summary>
	/// The shorter overloads fill any omitted position with the zero vector and any omitted
	/// parameter with 0.
	/// </summary>
	public void effect_set(efftype type) { effect_set(type,new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),0,0); }
	public void effect_set(efftype type,int prm1) { effect_set(type,new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),prm1,0); }
	public void effect_set(efftype type,Vector3 pos1) { effect_set(type,pos1,new Vector3(0f,0f,0f),0,0); }
	public void effect_set(efftype type,Vector3 pos1,int prm1) { effect_set(type,pos1,new Vector3(0f,0f,0f),prm1,0); }
	/// <summary>
	/// Claims the lowest free slot and builds one effect in it. pos1 is usually the start position.
	/// Only bonus_move reads pos2 from the caller; particle1, smoke and lock_open overwrite it.
	/// Depending on the type, prm1 is a sprite index, digit, variant or delay, while prm2 is only
	/// stored.
	/// </summary>
	public void effect_set(efftype type,Vector3 pos1,Vector3 pos2,int prm1,int prm2) {
		//----------エフェクト初期化----------
		for(int num=0;num<EFFECT_MAX;num++) {
			// A slot counts as free when its type is none. Slots are written in place
			// through the index and are never allocated, so effect must stay a value type. Copying
			// an element into a local and changing that copy would not update the pool.
			if(effdata[num].type==efftype.none) {
				// The clocks must be reset here because anim_update keeps advancing cnt and time
				// even on free slots.
				effdata[num].cnt=0;
				effdata[num].time=0f;
				effdata[num].type=type;
				effdata[num].prm1=prm1;
				effdata[num].prm2=prm2;
				// Raising end_num keeps the invariant that every occupied slot lies at or below
				// it.
				if(end_num<num) { end_num=num; }

				switch(effdata[num].type) {
				case efftype.none: break;
				case efftype.circle:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					// The circle grows to 1.6 times its size and fades out within 0.6 s.
					// anim_update removes it after 1 s.
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite64x64",37);//丸
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.transform.localScale=new Vector3(1f,1f,1f);
					effdata[num].obj.GetComponent<SpriteRenderer>().sortingOrder=6;
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1.6f,"y",1.6f,"time",0.6f));
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",0.6f,"easeType",iTween.EaseType.easeInOutCubic));
					break;

				case efftype.cloud:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_cloud2",typeof(Sprite));
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0.5f);
					effdata[num].obj.transform.parent=field_effect.transform;
					// The cloud starts at x=720 and moves 1440 units left to x=-720 in 5 s, which
					// matches its 5 s lifetime in anim_update.
					effdata[num].obj.transform.localPosition=new Vector3(720f,400f,0f);
					effdata[num].obj.transform.localScale=new Vector3(1.5f,1.5f,1f);
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",new Vector3(effdata[num].obj.transform.localPosition.x-720f-720f,effdata[num].obj.transform.localPosition.y,effdata[num].obj.transform.localPosition.z),"time",(5f),"islocal",true,"easeType",iTween.EaseType.linear));
					break;

				case efftype.particle1:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite32x32",12);//マル
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					// prm1 is replaced by a random size class from 1 to 3, since the integer upper
					// bound 4 is excluded. The class sets the scale (0.1, 0.15 or 0.2), a drift of
					// 40 right and 125 down per class over 6 s, and the peak alpha in anim_update.
					// The sprite starts transparent.
					effdata[num].prm1=Random.Range(1,4);
					effdata[num].obj.transform.localScale=new Vector3(0.05f+0.05f*effdata[num].prm1,0.05f+0.05f*effdata[num].prm1,1f);

					pos2=new Vector3(pos1.x+40f*effdata[num].prm1,pos1.y-125f*effdata[num].prm1,pos1.z);
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",pos2,"time",(6f),"islocal",true,"easeType",iTween.EaseType.linear));
					break;

				case efftype.smoke:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_cloud_s2",typeof(Sprite));
					// Smoke sits under the play field and rises 32 units with an easing that does
					// most of the motion early. anim_update fades and enlarges it and deletes it
					// at 3 s, before the 4 s move ends.
					effdata[num].obj.transform.parent=field_play.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.transform.localScale=new Vector3(0.5f,0.5f,1f);

					pos2=new Vector3(pos1.x,pos1.y+32f,pos1.z);
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",pos2,"time",(4f),"islocal",true,"easeType",iTween.EaseType.easeOutExpo));
					// The random target angle lies between -90 and 89 degrees.
					iTween.RotateTo(effdata[num].obj,iTween.Hash("z",Random.Range(0,180)-90,"islocal",true,"easeType",iTween.EaseType.linear));
					break;

				case efftype.block_del1:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_block1",typeof(Sprite));
					effdata[num].obj.transform.parent=field_play.transform;
					effdata[num].obj.transform.localPosition=pos1;

					// Block removal sprites fade out over 2 s, the same span after which
					// anim_update frees the slot.
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",2f,"easeType",iTween.EaseType.easeOutQuad));
					break;

				case efftype.block_del2:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_block2",typeof(Sprite));
					effdata[num].obj.transform.parent=field_play.transform;
					effdata[num].obj.transform.localPosition=pos1;

					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",2f,"easeType",iTween.EaseType.easeOutQuad));
					break;

				case efftype.bonus_move:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					// prm1 selects the sprite in the 64x64 sheet. The star pops from 0.2 to full
					// size in 0.2 s, then flies to the caller's pos2 over 0.8 s. It arrives at 1
					// s, when anim_update deletes it.
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite64x64",(int)effdata[num].prm1);//光る星
					effdata[num].obj.transform.parent=field_play.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.transform.localScale=new Vector3(0.2f,0.2f,1f);
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1f,"y",1f,"time",0.2f));
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",pos2,"time",0.8f,"delay",0.2f,"islocal",true,"easeType",iTween.EaseType.easeInOutQuint));
					break;

				case efftype.light:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					// One of two light sprites is picked at random.
					if(Random.Range(0,2)==0) { effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_eff_light1",typeof(Sprite)); }
					else { effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_eff_light2",typeof(Sprite)); }
					// The light starts transparent. anim_update fades it in during the first
					// second and out after 3 s.
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localRotation=Quaternion.Euler(0f,0f,20f);

					// x is a random value from -256 to 255 at the top edge (y=312), followed by a
					// horizontal drift of up to 128 units either way over 4 s.
					float rx=Random.Range(-256,256);
					effdata[num].obj.transform.localPosition=new Vector3(rx,312f,0f);
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",new Vector3(rx+Random.Range(-128,128),312f,0f),"time",4f,"islocal",true,"easeType",iTween.EaseType.linear));
					break;

				case efftype.clear_circle:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_eff_circle",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					// A faint ring spreads to five times its size while fading, all within 1 s.
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0.2f);
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.transform.localScale=new Vector3(1f,1f,1f);
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",5f,"y",5f,"time",1f,"easeType",iTween.EaseType.easeOutQuad));
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",1f,"easeType",iTween.EaseType.easeOutQuad));
					break;

				case efftype.rain:
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_eff_rain",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=pos1;
					// rain_effect spawns each drop at y=608 with x from -320 to 319. The drop
					// falls 500 units, give or take up to 240, and fades in 0.75 s, the same time
					// after which it is freed.
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",new Vector3(pos1.x,pos1.y-500f+Random.Range(-240,240),pos1.z),"time",(0.75f),"islocal",true,"easeType",iTween.EaseType.linear));
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",(0.75f)));
					break;

				case efftype.leaf:
					effdata[num].obj=Instantiate(pf_sprite);
					// The sprite alternates with the slot index: even slots get sprite 14, odd
					// slots sprite 15.
					if(num%2==0) { effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite32x32",14); }
					else { effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite32x32",15); }
					effdata[num].obj.transform.parent=field_effect.transform;
					// Leaves enter from the right at x=426, at a random height from 0 to 239, and
					// are half transparent.
					effdata[num].obj.transform.localPosition=new Vector3(426f,Random.Range(0,240),150f);
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0.5f);

					// Five 0.5 s spins of up to 239 degrees each start 0.6 s apart, so the
					// tumbling ends after 2.9 s. The leaf keeps drifting until its 10 s lifetime
					// ends.
					iTween.RotateAdd(effdata[num].obj,iTween.Hash("z",Random.Range(0,240),"time",(0.5f),"easeType",iTween.EaseType.easeOutQuart));
					iTween.RotateAdd(effdata[num].obj,iTween.Hash("z",Random.Range(0,240),"time",(0.5f),"delay",0.6f,"easeType",iTween.EaseType.easeOutQuart));
					iTween.RotateAdd(effdata[num].obj,iTween.Hash("z",Random.Range(0,240),"time",(0.5f),"delay",(0.6f*2f),"easeType",iTween.EaseType.easeOutQuart));
					iTween.RotateAdd(effdata[num].obj,iTween.Hash("z",Random.Range(0,240),"time",(0.5f),"delay",(0.6f*3f),"easeType",iTween.EaseType.easeOutQuart));
					iTween.RotateAdd(effdata[num].obj,iTween.Hash("z",Random.Range(0,240),"time",(0.5f),"delay",(0.6f*4f),"easeType",iTween.EaseType.easeOutQuart));

					// This is the initial per-frame velocity, mostly leftward. anim_update moves
					// the leaf by it on each call.
					effdata[num].vec1=new Vector3(Random.Range(-15f,5f),Random.Range(-10,10),0f);
					break;

				case efftype.block_born1:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_block1",typeof(Sprite));
					effdata[num].obj.transform.parent=field_play.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.transform.localScale=new Vector3(0.25f,0.25f,1f);
					// The block grows from a quarter to full size in 0.5 s, which is its whole
					// lifetime.
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1f,"y",1f,"time",(0.5f),"easeType",iTween.EaseType.easeOutQuart));
					break;

				case efftype.block_born2:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_block2",typeof(Sprite));
					effdata[num].obj.transform.parent=field_play.transform;
					// The block starts 12 units right of pos1 and slides into place while growing
					// from quarter size, both in 0.5 s.
					effdata[num].obj.transform.localPosition=new Vector3(pos1.x+12f,pos1.y,pos1.z);
					effdata[num].obj.transform.localScale=new Vector3(0.25f,0.25f,1f);
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",pos1,"time",(0.5f),"islocal",true,"easeType",iTween.EaseType.easeOutQuart));
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1f,"y",1f,"time",(0.5f),"easeType",iTween.EaseType.easeOutQuart));
					break;

				case efftype.cloud_born:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_cloud_s1",typeof(Sprite));
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					effdata[num].obj.transform.parent=field_play.transform;
					effdata[num].obj.transform.localPosition=pos1;
					// The cloud shrinks from three times its size to normal over 1.5 s while
					// turning to a random angle. Its alpha starts at 0 and is driven frame by
					// frame in anim_update.
					effdata[num].obj.transform.localScale=new Vector3(3f,3f,1f);
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1f,"y",1f,"time",1.5f,"easeType",iTween.EaseType.linear));
					iTween.RotateTo(effdata[num].obj,iTween.Hash("z",Random.Range(0,180)-90,"time",1.5f,"islocal",true,"easeType",iTween.EaseType.linear));
					break;

				case efftype.number:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					// prm1 is the digit passed by stage_number_effect and picks the frame in the
					// number sheet.
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_number",(int)effdata[num].prm1);
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.GetComponent<SpriteRenderer>().sortingOrder=6;
					// Digits stay fully visible for 1.5 s, then fade over 1.5 s. anim_update
					// deletes them at 3 s.
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",1.5f,"delay",1.5f));
					break;

				case efftype.mark_stage_type:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					// prm1 0 picks the random-stage mark, and any other value picks the quiz mark.
					if(prm1==0) { effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_mark_random",typeof(Sprite)); }//ランダム
					else { effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_mark_quiz",typeof(Sprite)); }
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=pos1;
					effdata[num].obj.GetComponent<SpriteRenderer>().sortingOrder=6;
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",1.5f,"delay",1.5f));
					break;

				case efftype.pen:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_eff_pen",typeof(Sprite));
					effdata[num].obj.transform.parent=field_play.transform;
					// The pen enters from 160 right and 400 below pos1, tilted -30 degrees, and
					// reaches pos1 in 1 s. At 1.2 s it slides 640 units right while turning to 10
					// degrees, then fades from 2.5 s. The 3 s lifetime covers all of this.
					effdata[num].obj.transform.localPosition=new Vector3(pos1.x+160f,pos1.y-400f,pos1.z);
					effdata[num].obj.transform.localRotation=Quaternion.Euler(0f,0f,-30f);

					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",pos1,"time",1f,"islocal",true,"easeType",iTween.EaseType.easeOutQuart));
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",new Vector3(pos1.x+640f,pos1.y,pos1.z),"time",(0.5f),"delay",(1.2f),"islocal",true,"easeType",iTween.EaseType.linear));
					iTween.RotateTo(effdata[num].obj,iTween.Hash("z",10,"time",(0.5f),"delay",(1.2f),"islocal",true,"easeType",iTween.EaseType.linear));
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",(0.5f),"delay",(2.5f)));
					break;

				case efftype.resume_mark:
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_btn_go",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					// The resume and restart buttons pulse forever with a looping scale tween and
					// have no case in anim_update. They stay until delete_effect_type or a
					// delete-all method removes them.
					effdata[num].obj.transform.localPosition=new Vector3(0f,-432f,0f);
					effdata[num].obj.transform.localScale=new Vector3(1f,1f,1f);
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1.05f,"y",1.05f,"time",(0.8f),"loopType","loop","easeType",iTween.EaseType.easeOutElastic));
					break;

				case efftype.restart_mark:
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_btn_restart",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=new Vector3(0f,-432f,0f);
					effdata[num].obj.transform.localScale=new Vector3(1f,1f,1f);
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1.05f,"y",1.05f,"time",(0.8f),"loopType","loop","easeType",iTween.EaseType.easeOutElastic));
					break;

				case efftype.check_mark:
					effdata[num].obj=Instantiate(pf_sprite);
					// The check mark also has no lifetime in anim_update. It remains after its
					// elastic pop-in until deleted explicitly.
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_img_clear",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=new Vector3(0f,0f,0f);
					effdata[num].obj.transform.localScale=new Vector3(0.8f,0.8f,1f);
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1f,"y",1f,"time",0.5f,"easeType",iTween.EaseType.easeOutElastic));
					break;

				case efftype.spd_up_mark1:
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_mark_speedup",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=new Vector3(240f,-120f,-1f);
					// The mark swings to 20 degrees and back forever. Like spd_up_mark2,
					// anim_update removes it after 5.7 s.
					iTween.RotateTo(effdata[num].obj,iTween.Hash("z",20,"time",0.25f,"delay",0.25f,"islocal",true,"loopType","pingpong","easeType",iTween.EaseType.easeOutExpo));
					break;

				case efftype.spd_up_mark2:
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_mark_speedup2",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=new Vector3(240f,-176f,0f);
					break;

				case efftype.spd_up_mark3:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite32x32",13);//光る丸
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=new Vector3(160f,0f,0f);
					effdata[num].obj.transform.localScale=new Vector3(0.3f,0.3f,1f);
					effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					// prm1 acts as a delay in seconds. The glow waits prm1+0.5 s, then expands to
					// 1.5 times its size and fades over 1 s; with prm1 2 it starts at 2.5 s. It
					// stays invisible until anim_update sets alpha 1 on the matching frame.
					iTween.ScaleTo(effdata[num].obj,iTween.Hash("x",1.5f,"y",1.5f,"time",2f/2f,"delay",effdata[num].prm1+0.5f,"easeType",iTween.EaseType.easeOutQuad));
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",2f/2f,"delay",effdata[num].prm1+0.5f,"easeType",iTween.EaseType.easeOutQuad));
					break;

				case efftype.lock_open:
					//オブジェクト設定
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=general.sprite_from_file("t_sprite32x32",16);//キラキラ
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=pos1;

					// The sparkle drops 32 units, turns half a circle and fades, all in 1.5 s.
					pos2=new Vector3(pos1.x,pos1.y-32f,pos1.z);
					iTween.MoveTo(effdata[num].obj,iTween.Hash("position",pos2,"time",1.5f,"islocal",true,"easeType",iTween.EaseType.easeInCubic));
					iTween.RotateTo(effdata[num].obj,iTween.Hash("z",-180,"time",(3f/2),"islocal",true,"easeType",iTween.EaseType.linear));
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",1.5f,"easeType",iTween.EaseType.easeInCubic));
					break;

				case efftype.logo_mark:
					effdata[num].obj=Instantiate(pf_sprite);
					effdata[num].obj.GetComponent<SpriteRenderer>().sprite=(Sprite)Resources.Load("img/t_logo",typeof(Sprite));
					effdata[num].obj.transform.parent=field_effect.transform;
					effdata[num].obj.transform.localPosition=new Vector3(0f,40f,0f);
					// The logo shows for 2 s, then fades in 0.5 s. anim_update deletes it at 2.5
					// s.
					iTween.FadeTo(effdata[num].obj,iTween.Hash("alpha",0,"time",0.5f,"delay",2f));
					break;

				default: break;
				}
				// Stops the search so each call fills at most one slot.
				break;
			}
		}
	}

	//アニメさせる
	public void anim_update() {
		// Every slot up to end_num is advanced, free ones included. time grows by 1/60 per call
		// regardless of real frame time, so lifetimes are measured in calls: at 30 calls per
		// second, a 3 s effect lasts 6 s.
		for(int num=0;num<=end_num;num++) {
			effdata[num].cnt++;
			effdata[num].time+=1f/60f;

			switch(effdata[num].type) {
			case efftype.none: break;
			case efftype.circle:
				if(effdata[num].time>1f) { delete_effect_num(num); }
				break;

			case efftype.cloud:
				if(effdata[num].time>5f) { delete_effect_num(num); }
				break;

			case efftype.particle1:
				// Peak alpha is 1.0, 0.8 or 0.6 for size class 1, 2 or 3. Alpha ramps up linearly
				// over the first 2 s and down over the last 2 s; for class 2 at time 1, it is
				// 0.8*1*0.5 = 0.4.
				float mas=(6-effdata[num].prm1)*0.2f;
				if(effdata[num].time<2f) { mas=mas*effdata[num].time*0.5f; }
				if(effdata[num].time>6f-2f) { mas=mas*(6f-effdata[num].time)*0.5f; }

				effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,mas);
				if(effdata[num].time>6f) { delete_effect_num(num); }
				break;

			case efftype.smoke:
				// Alpha falls from 0.96 at birth toward 0 at 3 s while the scale grows from 0.5 to
				// 1.1. At time 1.5, the alpha is 0.48 and the scale is 0.8.
				effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,(3f-effdata[num].time)*0.32f);
				float bas=0.5f+effdata[num].time*0.2f;
				effdata[num].obj.transform.localScale=new Vector3(bas,bas,1f);
				if(effdata[num].time>3f) { delete_effect_num(num); }
				break;

			case efftype.block_del1: if(effdata[num].time>2f) { delete_effect_num(num); } break;

			case efftype.block_del2: if(effdata[num].time>2f) { delete_effect_num(num); } break;

			case efftype.light:
				// Between 1 s and 3 s no color is written, so the alpha from the last frame under
				// 1 s holds.
				if(effdata[num].time<1f) { effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,effdata[num].time); }
				if(effdata[num].time>3f) { effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,4f-effdata[num].time); }
				if(effdata[num].time>4f) { delete_effect_num(num); }
				break;

			case efftype.bonus_move: if(effdata[num].time>(1f)) { delete_effect_num(num); } break;

			case efftype.clear_circle: if(effdata[num].time>1f) { delete_effect_num(num); } break;

			case efftype.rain: if(effdata[num].time>0.75f) { delete_effect_num(num); } break;

			case efftype.leaf:
				// On frames where cnt/30 is a multiple of 4, a push up and left is added, which
				// gives the leaf a fluttering path. The velocity is then damped (x by 1 percent, y
				// by 2 percent) and pulled down by 0.1 per frame.
				if(effdata[num].cnt/30 %4==0) { effdata[num].vec1+=new Vector3(-0.25f,0.3f,0f); }
				effdata[num].vec1=new Vector3(effdata[num].vec1.x*0.99f,effdata[num].vec1.y*0.98f-0.1f,0f);
				effdata[num].obj.transform.localPosition+=effdata[num].vec1;
				if(effdata[num].time>10f) { delete_effect_num(num); }
				break;

			case efftype.block_born1: if(effdata[num].time>0.5f) { delete_effect_num(num); } break;

			case efftype.block_born2:
				if(effdata[num].time>0.5f) { delete_effect_num(num); }
				break;

			case efftype.cloud_born:
				// Alpha ramps from 0 to 1 over the first 0.5 s, holds at 1 until 1 s, then falls
				// to 0 at 1.5 s. At time 1.25, it is (1.5-1.25)*2 = 0.5.
				float xx=1;
				if(effdata[num].time<0.5f) { xx=effdata[num].time*2f; }
				if(effdata[num].time>1f) { xx=(1.5f-effdata[num].time)*2f; }
				effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,xx);
				if(effdata[num].time>1.5f) { delete_effect_num(num); }
				break;

			case efftype.number:
			// Digits and the stage-type mark fall through to one shared lifetime of 3 s.
			case efftype.mark_stage_type: if(effdata[num].time>3f) { delete_effect_num(num); } break;

			case efftype.pen: if(effdata[num].time>3f) { delete_effect_num(num); } break;

			case efftype.spd_up_mark1:
			case efftype.spd_up_mark2: if(effdata[num].time>5.7f) { delete_effect_num(num); } break;

			case efftype.spd_up_mark3:
				// This fires on the single frame where cnt equals (prm1+0.5)*60, the moment the
				// delayed tweens start, so the glow becomes visible just as it begins to fade. For
				// prm1 2, that frame is cnt 150. The slot is then held until 20 s.
				if(effdata[num].cnt==(effdata[num].prm1+0.5f)*60f) { effdata[num].obj.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f); }
				if(effdata[num].time>20f) { delete_effect_num(num); }
				break;

			case efftype.lock_open: if(effdata[num].time>(3f/2f)) { delete_effect_num(num); } break;

			case efftype.logo_mark: if(effdata[num].time>2.5f) { delete_effect_num(num); } break;

			default: break;
			}
		}
		// end_num shrinks by at most one per call, and only when its top slot is free, so after
		// many deletions it takes several calls to settle. It never drops below 0.
		if(effdata[end_num].type==efftype.none && end_num>0) { end_num--; }
	}

	//タイプを数える
	public int alot_effect_type(efftype type) {
		// Counts occupied slots of the given type, relying on the invariant that nothing above
		// end_num is occupied. count_effect_type computes the same result.
		int sum=0;

		for(int num=0;num<=end_num;num++) { if(effdata[num].type==type) { sum++; } }

		return sum;//エフェクト数
	}

	//指定し一つ消す
	public void delete_effect_num(int n) {
		// Stops the object's tweens, frees the slot and destroys the object. end_num is left as it
		// is, and anim_update lowers it later.
		iTween.Stop(effdata[n].obj);
		effdata[n].type=efftype.none;
		Destroy(effdata[n].obj);
	}

	//指定したエフェクト全てを削除
	public void delete_effect_type(efftype type) {
		// Frees every slot of the given type. This is how types with no lifetime in anim_update,
		// such as resume_mark, restart_mark and check_mark, are removed.
		for(int num=0;num<=end_num;num++) {
			if(effdata[num].type==type) {
				effdata[num].type=efftype.none;
				iTween.Stop(effdata[num].obj);
				Destroy(effdata[num].obj);
			}
		}
	}

	//全てのエフェクトを削除
	public void delete_effect_all() {
		// Frees every occupied slot. end_num is not reset here and shrinks through later
		// anim_update calls.
		for(int num=0;num<=end_num;num++) {
			if(effdata[num].type!=efftype.none) {
				effdata[num].type=efftype.none;
				iTween.Stop(effdata[num].obj);
				Destroy(effdata[num].obj);
			}
		}
	}

	/// <summary>
	/// Clears everything except the ambient background effects: cloud, leaf, light and particle1
	/// keep running.
	/// </summary>
	public void delete_effect_all2() {
		for(int num=0;num<=end_num;num++) {
			if(effdata[num].type!=efftype.none) {
				if(effdata[num].type==efftype.cloud) { continue; }
				if(effdata[num].type==efftype.leaf) { continue; }
				if(effdata[num].type==efftype.light) { continue; }
				if(effdata[num].type==efftype.particle1) { continue; }
				effdata[num].type=efftype.none;
				iTween.Stop(effdata[num].obj);
				Destroy(effdata[num].obj);
			}
		}
	}

	//指定したエフェクト数を数える
	public int count_effect_type(efftype type) {
		// Gives the same count as alot_effect_type, over slots 0 to end_num.
		int num1;
		int sum=0;

		for(num1=0;num1<=end_num;num1++) { if(effdata[num1].type==type) { sum++; } }

		return sum;
	}
}
