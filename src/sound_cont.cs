/*
 * Plays the game's sound effects, rain loop and background music through AudioSources it adds to
 * its own GameObject. Start creates eight pooled effect sources plus one each for single effects,
 * rain and music, then loads every clip listed in se_table, so the play methods rely on Start
 * having run. Effect volume is the saved effect setting times the table entry's volume, and music
 * volume is the saved music setting times 0.4. Update fades the rain loop in or out each frame
 * according to rain_on.
 */
using UnityEngine;

public class sound_cont : MonoBehaviour {

	public const int SE_BTN1 = 0;
	public const int SE_BTN2 = 1;
	public const int SE_BTN3 = 2;
	public const int SE_BTN4 = 3;
	public const int SE_FIX  = 4;
	public const int SE_MOVE = 5;
	public const int SE_PEN  = 6;
	public const int SE_DOWN = 7;
	public const int SE_CLEAR = 8;
	public const int SE_DELETE = 9;
	public const int SE_LEVEL2 = 10;
	public const int SE_CHAIN = 11;
	public const int SE_KAMINARI = 12;
	public const int SE_RAIN = 13;
	public const int SE_DOT = 14;
	public const int SE_START = 15;
	public const int SE_OPEN = 16;
	public const int SE_BNS1 = 17;
	public const int SE_BNS2 = 18;
	public const int SE_BNS3 = 19;
	public const int SE_BNS4 = 20;
	public const int SE_OPEN2 = 21;


	const int SEMAX = 22;

	/// <summary>
	/// Indexed by the SE_ constants, so entry order must match them; the initializer must hold
	/// exactly SEMAX entries or it will not compile.
	/// </summary>
	public se_data[] se_table = new se_data[SEMAX] {
		new se_data("sound/se01btn",1f),
		new se_data("sound/se02btn",1f),
		new se_data("sound/se03btn",1f),
		new se_data("sound/se04btn",0.8f),//ゲームオーバー画面へボタン
		new se_data("sound/se05fix",1f),  //確定
		new se_data("sound/se06move",1f), 
		new se_data("sound/se07pen",0.1f),
		new se_data("sound/se08down",1f),
		new se_data("sound/se09clear",0.5f),
		new se_data("sound/se10delete",0.8f),
		new se_data("sound/se11levelup",1f),
		new se_data("sound/se12chain",0.3f),

		new se_data("sound/se13kaminari",1f),
		new se_data("sound/se14rain",0.3f),
		new se_data("sound/se15dot",1f),
		new se_data("sound/se16start",0.3f),
		new se_data("sound/se17open",1f),
		new se_data("sound/se18bonus",0.5f),
		new se_data("sound/se19bonus",0.5f),
		new se_data("sound/se20bonus",0.5f),
		new se_data("sound/se21bonus",0.5f),

		new se_data("sound/se22open",0.8f),

	};
	
	const int CHMAX = 8;
	
	AudioClip[] clip_se = new AudioClip[SEMAX];
	AudioSource[] audios_se = new AudioSource[CHMAX];
	AudioSource audios_one;
	AudioSource audios_rain;
	AudioSource audios_bgm;
	
	/// <summary>
	/// Next pool slot to use, cycling from 0 to CHMAX-1.
	/// </summary>
	int channel_num;

	public	bool	rain_on;
	public	float	rain_vol;



	void Start () {

		rain_on = false;
		rain_vol = 0.0f;

		//同時再生数分のAudioSourceを追加
		for (int i = 0; i < CHMAX; i++) {
			audios_se[i] = gameObject.AddComponent<AudioSource>();
		}
		 audios_one= gameObject.AddComponent<AudioSource>();
		 audios_rain= gameObject.AddComponent<AudioSource>();
		 audios_bgm= gameObject.AddComponent<AudioSource>();
		
		//あらかじめ再生したい効果音のロード
		for (int i = 0; i < SEMAX; i++) {
			clip_se[i] = Resources.Load(se_table[i].file, typeof(AudioClip)) as AudioClip;
		}
	}

	void  Update(){

		if( rain_on )
		{
			// A volume of zero marks the loop as stopped, so the clip is restarted silently before
			// fading in.
			if( rain_vol == 0.0f )
			{
				audios_rain.volume = general.save1.volume_se*rain_vol;
				audios_rain.clip = clip_se[SE_RAIN];
				audios_rain.loop = true; 
				audios_rain.pitch = 1.0f; 
				audios_rain.Play();
			}
			// Fading in takes 200 frames from 0 to 1 at 0.005 each, while fading out below takes
			// 50 frames at 0.02 each.
			rain_vol += 0.005f;
			if( rain_vol > 1.0f )
			{
				rain_vol = 1.0f;

			}
			audios_rain.volume = general.save1.volume_se*rain_vol;
	
		}else 
			{
				rain_vol -= 0.02f;
			if( rain_vol < 0.0f )
			{
				rain_vol = 0.0f;
				// Stops only once fully faded, which lets the next rain_on restart it.
				audios_rain.Stop();

			}
			audios_rain.volume = general.save1.volume_se*rain_vol;
		}

	}

	/// <summary>
	/// Round-robin over the pool: the ninth overlapping call reuses slot 0 and cuts off whatever is
	/// still playing there.
	/// </summary>
	public void PlaySound(int n) {
		//再生
		audios_se[channel_num].volume = general.save1.volume_se*se_table[n].vol;
		audios_se[channel_num].clip = clip_se[n];
		audios_se[channel_num].loop = false;
		audios_se[channel_num].pitch = 1.0f;
		audios_se[channel_num].Play();
		
		//次の再生に備える
		channel_num++;
		if (channel_num >= CHMAX) {
			channel_num = 0;
		}
	}
	/// <summary>
	/// Uses one dedicated source, so each call replaces any effect it is still playing.
	/// </summary>
	public void PlaySound_one(int n) {
		//再生
		audios_one.volume = general.save1.volume_se*se_table[n].vol;
		audios_one.clip = clip_se[n];
		audios_one.loop = false; 
		audios_one.pitch = 1.0f;
		audios_one.Play();
	
	}
	
	public void PlaySound(int n,float pitch) {
		//再生
		audios_se[channel_num].volume = general.save1.volume_se*se_table[n].vol;
		audios_se[channel_num].clip = clip_se[n];
		audios_se[channel_num].loop = false;
		audios_se[channel_num].pitch = pitch;
		audios_se[channel_num].Play();
		
		//次の再生に備える
		channel_num++;
		if (channel_num >= CHMAX) {
			channel_num = 0;
		}
	}
	
	public void bgm_onoff(bool  onoff) {
		
		if(onoff ) {
			audios_bgm.Play();
		} else {
			audios_bgm.Stop();
		}
	}

	public void bgm_mute(bool  onoff) {
		
		if(onoff ) {
			audios_bgm.volume = 0.0f;
		} else {
			// Unmuting restores 40 percent of the saved music volume.
			audios_bgm.volume = general.save1.volume_bgm*0.4f;
		}
	}

	public void bgm_play() {


		audios_bgm.Stop();
		audios_bgm.clip = Resources.Load("sound/tenosel_bgm2", typeof(AudioClip)) as AudioClip;
		audios_bgm.loop = true;
		audios_bgm.Play();
		bgm_mute(false);

		// Frees the previously loaded music clip once nothing references it any longer.
		Resources.UnloadUnusedAssets();
	}
	public void bgm_stop() {

		audios_bgm.Stop();

		Resources.UnloadUnusedAssets();
	}

}
