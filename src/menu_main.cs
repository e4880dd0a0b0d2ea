/*
 * Drives the stage-select menu: it builds a 4x4 grid of sixteen stage buttons on one page and lets
 * the player drag sideways to change pages or tap a button to pick a stage. Update runs a state
 * machine where each mode acts on set values of the frame counter cnt and hands over through
 * nextmode, which takes effect at the end of the frame and resets cnt. Button looks are rebuilt by
 * renew_stage_all from general.save1 and stage_data1.param, and WAIT reruns it every 30 frames so
 * a countdown stays current. Other buttons toggle sound, switch the main mode, start a rewarded
 * video, or build a share image with the total star count drawn on it.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class menu_main : MonoBehaviour
{
	/// <summary>
	/// The page index equal to MAXPAGE shows the congratulation panel instead of buttons, and
	/// paging up stops there; renew_stage_all also compares semi_open_count against it to decide
	/// whether the ad button appears.
	/// </summary>
	const int MAXPAGE = 10;


	[SerializeField]GameObject panel1;
	[SerializeField] GameObject page;
	[SerializeField] GameObject page_congratulation;
	[SerializeField] GameObject btn_se;
	[SerializeField] GameObject btn_bgm;
	[SerializeField] GameObject btn_iap;
	[SerializeField] GameObject btn_credit;
	[SerializeField] GameObject btn_share;
	[SerializeField] GameObject pf_btn_stage;
	[SerializeField] GameObject pf_sprite;
	[SerializeField] Text text_totalstar;
	[SerializeField] GameObject btn_ad;

	stage stage_data1;
	sound_cont sound1;
	anim_cont anim_cont1;
	/// <summary>
	/// nextmode is the pending mode; Update switches to it at the end of a frame whenever it is not
	/// NONE.
	/// </summary>
	menu_mode nowmode = menu_mode.OPEN,nextmode;
	/// <summary>
	/// Counts frames since the current mode began; it is incremented before the switch, so a mode's
	/// first frame sees 1.
	/// </summary>
	int cnt;
	/// <summary>
	/// Slot i sits in column i%4 and row i/4, and shows stage current_page*16+i.
	/// </summary>
	GameObject[] btn_stage = new GameObject[16];
	GameObject cursor;

	void Start()
	{
		QualitySettings.vSyncCount = 1;
		Application.targetFrameRate = 60;
		stage_data1 = GameObject.Find("script_cont").GetComponent<stage>();
		sound1 = GameObject.Find("script_cont").GetComponent<sound_cont>();
		anim_cont1 = GameObject.Find("script_cont").GetComponent<anim_cont>();

		// Opens on the page that holds the current stage, e.g. stage 37 gives page 2; a
		// current_stage of -1 truncates to page 0.
		general.save1.current_page = general.save1.current_stage / 16;

		//button object
		for (int i = 0; i < 16; i++)
		{
			btn_stage[i] = Instantiate(pf_btn_stage);
			btn_stage[i].transform.SetParent(page.transform);
			// Columns land at x = -240, -80, 80, 240 and rows step down 176 from y = 360; e.g. i=5
			// gives (-80, 184).
			btn_stage[i].transform.localPosition = new Vector3((i%4)*160-240,-(i/4)*176+360,0);
			// Each listener gets its own copy of the index; capturing i would give every button
			// the loop's final value.
			int n = i;
			btn_stage[i].GetComponent<Button>().onClick.AddListener(()=>{this.push_btn_stage(n);return;});
		}
		// Must follow the loop, since renew_stage_all writes into every btn_stage slot.
		renew_stage_all();

		//cursor
		cursor = Instantiate(pf_sprite);
		cursor.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("img/t_img_cursor");
		cursor.transform.SetParent(page.transform);
		cursor.SetActive(false);
		// Order 1 draws the cursor above sprites left at the default order 0.
		cursor.GetComponent<SpriteRenderer>().sortingOrder = 1;

		text_totalstar.text = string.Format("{0}", general.total_star());

		disp_sound_btn();

		// In the full version the purchase button stops responding and fades to 10% opacity.
		if( general.save1.fullversion == true ){
			btn_iap.GetComponent<Button>().enabled = false;
			btn_iap.GetComponent<Image>().color = new Color(1,1,1,0.1f);
		}else{
			btn_iap.GetComponent<Button>().enabled = true;
			btn_iap.GetComponent<Image>().color = new Color(1,1,1,1);
		}
	}
	void Update()
	{
		cnt++;
		switch(nowmode){
			case menu_mode.NONE:
			break;
			case menu_mode.OPEN:
				// OPEN places panel1 at the origin and shows the cursor; it reaches WAIT at frame
				// 10, so stage taps do nothing before then.
				if(cnt == 1){
					panel1.transform.position = new Vector3(0,0,0);
					disp_stage_cursor(true);
				}
				if(cnt == 10){
					nextmode = menu_mode.WAIT;
				}
			break;
			case menu_mode.TO_PLAY:
				if(cnt == 1){
					sound1.PlaySound(sound_cont.SE_BTN2);
				}
				// About half a second at 60 fps after the sound, the main mode PLAY is requested;
				// the menu stays in TO_PLAY meanwhile, so no further stage can be picked.
				if(cnt == 30){
					general.mainmode_next = main_mode.PLAY;
				}
			break;
			// A page flip has two phases: phase 1 slides the page out to the left over 0.1 s and
			// hides the cursor at frame 10.
			case menu_mode.PAGE_UP1:
				if(cnt == 1){
					iTween.MoveTo(page,iTween.Hash("position",new Vector3(-640,0,0),"time",0.1f , "islocal",true ,"easeType",iTween.EaseType.linear  ));
					sound1.PlaySound(sound_cont.SE_OPEN);
				}
				if(cnt == 10){
					nextmode = menu_mode.PAGE_UP2;
					disp_stage_cursor(false);
				}
			break;
			case menu_mode.PAGE_UP2:
				if(cnt == 1){
					// Phase 2 jumps the page to the opposite edge, changes current_page and
					// refreshes the buttons before sliding them in, then returns to WAIT with the
					// drag state reset.
					page.transform.localPosition = new Vector3(640,0,0);
					iTween.MoveTo(page,iTween.Hash("position",new Vector3(0,0,0),"time",0.1f , "islocal",true ,"easeType",iTween.EaseType.easeInOutQuad  ));
					iTween.ScaleTo(page,iTween.Hash("x",1f, "y",1f ,  "time",0.1f , "easeType",iTween.EaseType.linear  ));
					general.save1.current_page += 1;
					renew_stage_all();
					disp_stage_cursor(true);
				}
				if(cnt == 10){
					nextmode = menu_mode.WAIT;
					touch_init();
				}
			break;
			case menu_mode.PAGE_DOWN1:
				if(cnt == 1){
					iTween.MoveTo(page,iTween.Hash("position",new Vector3(640,0,0),"time",0.1f , "islocal",true ,"easeType",iTween.EaseType.linear  ));
					sound1.PlaySound(sound_cont.SE_OPEN);
				}
				if(cnt == 10){
					nextmode = menu_mode.PAGE_DOWN2;
					disp_stage_cursor(false);
				}
			break;
			case menu_mode.PAGE_DOWN2:
				if(cnt == 1){
					page.transform.localPosition = new Vector3(-640,0,0);
					iTween.MoveTo(page,iTween.Hash("position",new Vector3(0,0,0),"time",0.1f , "islocal",true ,"easeType",iTween.EaseType.easeInOutQuad  ));
					iTween.ScaleTo(page,iTween.Hash("x",1f, "y",1f ,  "time",0.1f , "easeType",iTween.EaseType.linear  ));
					general.save1.current_page -= 1;
					renew_stage_all();
					disp_stage_cursor(true);
				}
				if(cnt == 10){
					nextmode = menu_mode.WAIT;
					touch_init();
				}
			break;
			case menu_mode.WAIT:
                // Refreshes on frames 1, 31, 61 and so on, twice a second at 60 fps, so the m:ss
                // countdown and any unlock show without leaving the menu.
                if (cnt % 30 == 1)
                {
                    renew_stage_all();
                }
                touch_read();
			break;
		}

		// Applied after the switch, so a mode set during this frame begins next frame with cnt at
		// 1.
		if(nextmode != menu_mode.NONE){
			nowmode = nextmode;
			nextmode = menu_mode.NONE;
			cnt = 0;
		}
	}
	/// <summary>
	/// flg_touch marks a drag in progress; touch_enable goes false once a drag starts a flip and
	/// stays false until the button is released, so a held press cannot drag the page again.
	/// </summary>
	bool flg_touch;
	bool touch_enable;
	Vector3 tpos_now,tpos_past;
	void touch_init(){
		flg_touch = false;
	}
	void touch_read(){
		// The pointer is converted to world units, and only its x change between frames moves the
		// page.
		Vector3 tpos2 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		if(Input.GetMouseButton(0)){
			if(touch_enable == false){
				return;
			}
			tpos_now = tpos2;
			if(flg_touch == false){
				tpos_past = tpos2;
				flg_touch = true;
			}
			// Drag factor: 1 normally, 0.05 once the page is pulled past 40 units toward a page
			// that cannot open, so it barely moves.
			float r = 1;
			if(page.transform.localPosition.x > 40){
				if(general.save1.current_page > 0){
					nextmode = menu_mode.PAGE_DOWN1;
					touch_enable = false;
				}else{
					r = 0.05f;
				}
			}
			if(page.transform.localPosition.x < -40){
				// Paging up needs the open stage on a later page: open_stage 35 is on page 2, so
				// page 1 can go up but page 2 cannot; reaching page MAXPAGE needs open_stage of at
				// least 160.
				if(general.save1.current_page < MAXPAGE && general.save1.open_stage  / 16 > general.save1.current_page ){
					nextmode = menu_mode.PAGE_UP1;
					touch_enable = false;
				}else{
					r = 0.05f;
				}
			}
			// On the first frame of a drag tpos_past equals tpos_now, so the page does not jump.
			page.transform.localPosition += new Vector3((tpos_now.x - tpos_past.x)*r  , 0,0);
			tpos_past = tpos_now;
		}else{
			touch_enable = true;
			if(flg_touch == true){
				flg_touch = false;
			}
			// When released, the page keeps 90% of its offset each frame and eases back to centre,
			// e.g. 100, 90, 81.
			page.transform.localPosition = new Vector3(page.transform.localPosition.x * 0.9f  , 0,0);
		}
	}
	/// <summary>
	/// Destroys the sixteen stage buttons before the credit or purchase screen is requested.
	/// </summary>
	public void close_scene()
	{
		for(int i=0; i<16; i++)
		{
			Destroy(btn_stage[i]);
		}
	}
	/// <summary>
	/// n is the slot 0 to 15; e.g. page 2, slot 5 selects stage 37. Taps outside WAIT are ignored.
	/// </summary>
	public void push_btn_stage(int n){
		if(nowmode != menu_mode.WAIT){
			return;
		}
		general.save1.current_stage = general.save1.current_page * 16 + n ;
		general.replay_mode = false;
		disp_stage_cursor(true);
		nextmode = menu_mode.TO_PLAY;
	}
	public void disp_stage_cursor(bool onoff){
		// The cursor is hidden when there is no current stage (-1), when that stage is on another
		// page, or when asked; Stop ends its looping pulse.
		if(general.save1.current_stage == -1 || general.save1.current_stage / 16 != general.save1.current_page || onoff == false){
			iTween.Stop(cursor);
			cursor.SetActive(false);
		}else{
			int n = general.save1.current_stage % 16;
			cursor.SetActive(true);
			cursor.GetComponent<SpriteRenderer>().color = new Color(1,1,1,0.3f);
			// Same grid as the buttons but 14 units lower and at z -50; each call restarts the
			// pulse from scale 1.2 toward 1.4.
			cursor.transform.localPosition = new Vector3((n%4)*160-240,-(n/4)*176+346,-50);
			cursor.transform.localScale = new Vector3(1.2f,1.2f,1);
			iTween.ScaleTo(cursor,iTween.Hash("x",1.4f, "y",1.4f ,  "time",1f , "loopType","loop","easeType",iTween.EaseType.easeOutElastic ));
		}
	}

	/// <summary>
	/// Stages above open_stage are locked, those below are open, and open_stage itself is open when
	/// semi_open_count is -1 or shows a countdown when it is 0 or more; the ad button starts hidden
	/// each time.
	/// </summary>
	void renew_stage_all(){
		btn_ad.SetActive(false);
		if(general.save1.current_page == MAXPAGE ){


			for(int i=0;i<16;i++){
				btn_stage[i].SetActive(false);
			}
			page_congratulation.SetActive(true);
		}else{
			page_congratulation.SetActive(false);
			for(int i=0;i<16;i++){
				int stg = general.save1.current_page * 16 + i;
				if(stg > general.save1.open_stage ){
					stage_close(i);
				}else if(stg == general.save1.open_stage ){
					if(general.save1.semi_open_count == -1){
						stage_disp(i,stg);
					}
					// At a count of 0 the stage unlocks once: the count becomes -1 and is saved,
					// the unlock effect and sound play, and the slot is redrawn as open.
					if(general.save1.semi_open_count >= 0){
						semi_open_stage_disp(i,stg);

						if(general.save1.semi_open_count < MAXPAGE ){
							btn_ad.SetActive(false);
						}else{
							btn_ad.SetActive(true);
							// The ad button is re-parented under the countdown slot and placed one
							// row below it.
							btn_ad.transform.SetParent(btn_stage[i].transform);
							btn_ad.transform.localPosition = new Vector3(0, -176,0);
						}


						if(general.save1.semi_open_count == 0){
							general.save1.semi_open_count = -1;
							// The effect sits 48 left and 80 below the slot's grid point, e.g.
							// slot 0 gives (-288, 266, -50).
							anim_cont1.effect_set(efftype.lock_open,new Vector3((i%4)*160-240-48,-(i/4)*176+346-80 ,- 50));
							sound1.PlaySound(sound_cont.SE_OPEN2);
							general.data_save();
							stage_disp(i,stg);
						}
					}

				}else if(stg < general.save1.open_stage ){
					stage_disp(i,stg);
				}
			}
		}
	}
	/// <summary>
	/// A locked slot stays visible but ignores taps and raycasts, with empty texts and a fully
	/// transparent star.
	/// </summary>
	void stage_close(int i){
		btn_stage[i].SetActive(true);
		btn_stage[i].GetComponent<Button>().interactable = false;
		btn_stage[i].GetComponent<Image>().raycastTarget = false;
		btn_stage[i].transform.FindChild("number").GetComponent<Text>().text = null;
		btn_stage[i].transform.FindChild("score").GetComponent<Text>().text = null;
		btn_stage[i].transform.FindChild("star").GetComponent<Image>().color = new Color(0,0,0,0);
		btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",36);
	}
	void stage_disp(int i,int stg){
		bool star_color ;
		// star_color is true while earned stars are below the stage's clear value, e.g. 2 of 3; it
		// picks both the star sprite and, with param type, one of four button backgrounds.
		if(general.save1.stage[stg].star < stage_data1.param[stg].clear ){
			star_color = true;
		}else{
			star_color = false;
		}

		btn_stage[i].SetActive(true);
		btn_stage[i].GetComponent<Button>().interactable = true;
		btn_stage[i].GetComponent<Image>().raycastTarget = true;
		btn_stage[i].transform.FindChild("number").GetComponent<Text>().text = string.Format("{0}",stg + 1);
		btn_stage[i].transform.FindChild("score").GetComponent<Text>().text = string.Format("{0}/{1}",general.save1.stage[stg].star,stage_data1.param[stg].clear);
		GameObject img = btn_stage[i].transform.FindChild("star").gameObject;
		// The slot may have held a wobbling countdown star before, so the tween and rotation are
		// reset.
		iTween.Stop(img);
		img.transform.localRotation = Quaternion.Euler(0,0,0);
		img.GetComponent<Image>().color = new Color(1,1,1,1);
		// A stage never played (playtime 0) shows a centred star with the score text made
		// transparent.
		if(general.save1.stage[stg].playtime == 0){
			img.transform.localPosition = new Vector3(0, -88,0);
			img.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite32x32",8);
			btn_stage[i].transform.FindChild("score").GetComponent<Text>().color = new Color(0,0,0,0);
		}else{
			img.transform.localPosition = new Vector3(-40, -88,0);
			btn_stage[i].transform.FindChild("score").GetComponent<Text>().color = new Color(1,1,1,1);
			if(star_color){
				img.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite32x32",4);
			}else{
				img.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite32x32",5);
			}
		}
		if(stage_data1.param[stg].type == true){
			if(star_color){
				btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",33);
			}else{
				btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",35);
			}
		}else{
			if(star_color){
				btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",32);
			}else{
				btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",34);
			}
		}
	}
	/// <summary>
	/// A countdown slot shows its number but is not interactable, and its background depends only
	/// on param type.
	/// </summary>
	void semi_open_stage_disp(int i,int stg){

		btn_stage[i].SetActive(true);
		btn_stage[i].GetComponent<Button>().interactable = false;
		btn_stage[i].GetComponent<Image>().raycastTarget = true;
		btn_stage[i].transform.FindChild("number").GetComponent<Text>().text = string.Format("{0}",stg + 1);
		int n = general.save1.semi_open_count;
		// semi_open_count is shown as m:ss with minutes wrapping at 60, e.g. 125 gives "2:05" and
		// 3725 also gives "2:05".
		btn_stage[i].transform.FindChild("score").GetComponent<Text>().text = string.Format("{0:0}:{1:00}",n / 60 % 60,n % 60);
		btn_stage[i].transform.FindChild("score").GetComponent<Text>().color = new Color(1,1,1,1);
		GameObject img = btn_stage[i].transform.FindChild("star").gameObject;
		img.transform.localPosition = new Vector3(-40, -88,0);
		img.GetComponent<Image>().color = new Color(1,1,1,1);
		img.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite32x32",6);
		img.transform.localRotation = Quaternion.Euler(0,0,30);
		// The star wobbles from 30 degrees back to 0 in a loop; WAIT's refresh restarts this every
		// 30 frames.
		iTween.RotateTo(img,iTween.Hash("z",0, "time",1.5f , "islocal",true, "loopType","loop" , "easeType",iTween.EaseType.easeOutElastic  ));
		if(stage_data1.param[stg].type == true){
			btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",33);
		}else{
			btn_stage[i].GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x64",32);
		}
	}
	public void push_btn_credit(){
		btn_credit.transform.localScale = new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_credit,iTween.Hash("x",1f, "y",1f ,  "time",1f , "easeType",iTween.EaseType.easeOutElastic  ));
		general.mainmode_next = main_mode.CREDIT;
		close_scene();
		sound1.PlaySound(sound_cont.SE_BTN4,1.2f);
	}
	public void push_ad_btn(){
		btn_ad.transform.localScale = new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_ad,iTween.Hash("x",1f, "y",1f ,  "time",1f , "easeType",iTween.EaseType.easeOutElastic  ));
		sound1.PlaySound(sound_cont.SE_BTN4,1.2f);
		// The reward type is set before the video starts.
		general.rwtype = reward_type.time;
		general.start_movie_reward();
	}
	public void push_btn_iapmenu(){
		btn_iap.transform.localScale = new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_iap,iTween.Hash("x",1f, "y",1f ,  "time",1f , "easeType",iTween.EaseType.easeOutElastic  ));
		general.mainmode_next = main_mode.IAP;
		close_scene();
		sound1.PlaySound(sound_cont.SE_BTN4,1.2f);
	}
	public void push_btn_se(){
		btn_se.transform.localScale = new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_se,iTween.Hash("x",1f, "y",1f ,  "time",1f , "easeType",iTween.EaseType.easeOutElastic  ));
		// Toggles between 0 and 1; any non-zero value becomes 0.
		if(general.save1.volume_se == 0){
			general.save1.volume_se = 1;
		}else{
			general.save1.volume_se = 0;
		}
		sound1.PlaySound(sound_cont.SE_BTN4,1.2f);
		disp_sound_btn();
	}
	public void push_btn_bgm(){
		btn_bgm.transform.localScale = new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_bgm,iTween.Hash("x",1f, "y",1f ,  "time",1f , "easeType",iTween.EaseType.easeOutElastic  ));
		// Music starts or stops right away, unlike the sound-effect toggle, which only changes the
		// saved volume.
		if(general.save1.volume_bgm == 0){
			general.save1.volume_bgm = 1;
			sound1.bgm_play();
		}else{
			general.save1.volume_bgm = 0;
			sound1.bgm_stop();
		}
		disp_sound_btn();
		sound1.PlaySound(sound_cont.SE_BTN4,1.2f);
	}
	/// <summary>
	/// A value of exactly 1 gets the "on" sprite; anything else gets the other one.
	/// </summary>
	void disp_sound_btn(){
		if(general.save1.volume_se == 1){
			btn_se.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x48",2);
		}else{
			btn_se.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x48",4);
		}

		if(general.save1.volume_bgm == 1){
			btn_bgm.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x48",3);
		}else{
			btn_bgm.GetComponent<Image>().sprite = general.sprite_from_file("t_sprite64x48",5);
		}
	}
	public void push_btn_sns(){
		btn_share.transform.localScale = new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_share,iTween.Hash("x",1f, "y",1f ,  "time",1f , "easeType",iTween.EaseType.easeOutElastic  ));
		sound1.PlaySound(sound_cont.SE_BTN4,1.2f);
		StartCoroutine(share1());
	}
	/// <summary>
	/// Coroutine that empties the img folder under persistentDataPath, picks a background by total
	/// stars, paints the count in 40x64 digit cells from t_img_num4tw, saves it as PNG and passes
	/// it to SocialConnector.Share.
	/// </summary>
	public IEnumerator share1(){
		// ディレクトリパス
		string path1 = Application.persistentDataPath + "/img/"; 

		// ディレクトリが無い場合は作る
		if(!Directory.Exists(path1))
		{
			Directory.CreateDirectory(path1);
		}

		// 保存先
		string fileName = path1 + System.DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".png";

		// 古いキャプチャを消しておく
		string[] filePaths = Directory.GetFiles(path1);
		// Every file already in the folder is deleted; the new image is written later under
		// fileName.
		foreach (string filePath in filePaths)
		{
			File.SetAttributes(filePath,FileAttributes.Normal); // ファイル属性をNormalに設定し直し
			File.Delete(filePath);
		}


		int star = general.total_star();
		Texture2D tex_num = Resources.Load("img/t_img_num4tw") as Texture2D;
		Texture2D tex_base = Resources.Load("img/t_img_tweet1") as Texture2D;
		// Thresholds are tested highest first, e.g. 750 stars pick tweet2 and 1100 pick tweet3.
		if(star >= 1200){
			tex_base = Resources.Load("img/t_img_tweet4") as Texture2D;
		}else if(star >= 1000){
			tex_base = Resources.Load("img/t_img_tweet3") as Texture2D;
		}else if(star >= 500){
			tex_base = Resources.Load("img/t_img_tweet2") as Texture2D;
		}
		// The digits go on a copy, so the loaded background stays blank for the next share.
		tex_base = Instantiate(tex_base);
		// xx is the left edge of the thousands cell; each missing leading digit shifts it 20, half
		// a cell, to keep the number centred, e.g. 85 stars gives xx 224 with digits at 304 and
		// 344.
		int xx = 264;
		if(star < 1000){
			xx-= 20;
		}
		if(star < 100){
			xx-= 20;
		}
		if(star < 10){
			xx-= 20;
		}
		int n4 = star / 1000;
		if(n4>0){
			for(int y=0; y<64; y++){
				for(int x=0; x<40; x++){
					// Digit d is read from the 40-pixel cell starting at x = 40*d of the digit
					// strip.
					Color col = tex_num.GetPixel(x+ 40 *  n4 ,0 + y);
					// Only nearly opaque pixels are copied, so the background shows around the
					// glyph.
					if(col.a>0.9f){
						tex_base.SetPixel(xx+0+ x  ,112+ y,col);
					}
				}
			}
		}
		int n3 = star / 100 % 10;
		// A zero hundreds digit is still drawn for larger numbers, e.g. 1050 shows "1050", not "1
		// 50".
		if(n3>0 || star>=100){
			for(int y=0; y<64; y++){
				for(int x=0; x<40; x++){
					Color col = tex_num.GetPixel(x+ 40 *  n3 ,0 + y);
					if(col.a>0.9f){
						tex_base.SetPixel(xx+40+ x  ,112+ y,col);
					}
				}
			}
		}
		int n2 = star / 10 % 10;
		if(n2>0 || star>=10){
			for(int y=0; y<64; y++){
				for(int x=0; x<40; x++){
					Color col = tex_num.GetPixel(x+ 40 *  n2 ,0 + y);
					if(col.a>0.9f){
						tex_base.SetPixel(xx+80+ x  ,112+ y,col);
					}
				}
			}
		}
		// The units digit is always drawn, so a total of 0 shows "0".
		int n1 = star % 10;
		{
			for(int y=0; y<64; y++){
				for(int x=0; x<40; x++){
					Color col = tex_num.GetPixel(x+ 40 *  n1 ,0 + y);
					if(col.a>0.9f){
						tex_base.SetPixel(xx+120+ x  ,112+ y,col);
					}
				}
			}
		}


		byte[] png_data;
		// The PNG bytes are kept and the texture copy is destroyed right after.
		png_data = tex_base.EncodeToPNG();
		Destroy(tex_base);

		// The file is written after the current frame ends, and Share is called after the next
		// frame end.
		yield return new WaitForEndOfFrame();
		System.IO.File.WriteAllBytes( fileName , png_data);
		yield return new WaitForEndOfFrame();

		string text = general.string_localize("#Tenosel \n iOS: https://ios.app.example/get \n Android: https://android.app.example/get \n","#Tenosel \n iOS: https://ios.app.example/get \n Android: https://android.app.example/get \n");				// Initial share message.
		// No link is passed; only the text and the saved image path go to Share.
		string url = null;		// URL to share (Android & iOS)
		SocialConnector.Share (text, url, fileName);
	}

}
