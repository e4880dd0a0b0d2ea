/*
 * Drives an in-app purchase menu: Start fills the two labels and hides the top bar, Update runs a
 * small mode machine that places the panel and settles into waiting, and the button handlers play
 * a sound, bounce the pressed button, then call iap_cont.inst to buy or restore. A purchase press
 * keeps the buy button disabled for about 2.5 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class menu_iap : MonoBehaviour
{

	private menu_mode nowmode = menu_mode.OPEN;
	private menu_mode nextmode;
	private int cnt;


	[SerializeField] private GameObject panel1;	
	[SerializeField] private Text text_iap;
	[SerializeField] private Text text_restore;	
	private sound_cont sound1;		
	[SerializeField] private GameObject top_bar;
	[SerializeField] private GameObject btn_iap;
	[SerializeField] private GameObject btn_restore;

	
	void Start(){
		// Start fails if no scene object named script_cont with a sound_cont exists.
		sound1=GameObject.Find("script_cont").GetComponent<sound_cont>();	
		QualitySettings.vSyncCount=1;			// VSyncをする(60FPSの槐)
		Application.targetFrameRate = 60;	// 60FPSに設定

		text_restore.text=general.string_localize("購入情報が失われた場合は\n右のボタンを押してください。" , " ");
		text_iap.text   =general.string_localize("フルバージョンにアップグレード\n・広告無し             \n・待ち時間無し      \n・32ステージ追加" , "Upgrade to Full Version\n・No Ads       \n・No Timer   \n・+32 Stage");
		
		top_bar.SetActive(false);
	}

	
	void Update () {
	
		// cnt rises before the switch, so the first frame in a mode sees 1.
		cnt++;

		switch(nowmode){
			case  menu_mode.NONE:	break;
			case  menu_mode.WAIT:	break;

			case  menu_mode.OPEN:
				if(cnt==1){
					panel1.transform.position = new Vector3(0,0,0);
				}
				if(cnt==10){ nextmode=menu_mode.WAIT;}				
				break;
		}

		// A queued mode takes effect at the end of the frame and resets cnt, so the next mode
		// again counts from 1.
		if(nextmode != menu_mode.NONE){
			nowmode=nextmode;
			nextmode=menu_mode.NONE;
			cnt=0;
		}
		
	}


	public void push_menu_close(){
		general.mainmode_next=main_mode.MENU1;
		sound1.PlaySound(sound_cont.SE_BTN4,1f);
	}


	public void push_payment(){
		// Stays disabled until the coroutine re-enables it, so repeated presses start no second
		// purchase.
		btn_iap.GetComponent<Button>().enabled=false;
		StartCoroutine(payment());
	}

	IEnumerator payment(){
		sound1.PlaySound(sound_cont.SE_BTN4,1f);
		btn_iap.transform.localScale=new Vector3(0.9f,0.9f,1);
		iTween.ScaleTo(btn_iap, iTween.Hash("x",1f,"y",1f,"time",0.5f,"easeType",iTween.EaseType.easeOutElastic));
		// Waits for the 0.5 second bounce to finish before the store call.
		yield return new WaitForSeconds(0.5f);
		iap_cont.inst.BuyNonConsumable();
		// A fixed wait, not tied to when the purchase finishes.
		yield return new WaitForSeconds(2f);
		btn_iap.GetComponent<Button>().enabled=true;
	}	
	
	public void push_restore(){
		StartCoroutine(restore());
	}	

	IEnumerator restore(){
		sound1.PlaySound(sound_cont.SE_BTN4,1f);
		btn_restore.transform.localScale=new Vector3(0.5f,0.5f,1);
		iTween.ScaleTo(btn_restore, iTween.Hash("x",1f,"y",1f,"time",0.75f,"easeType",iTween.EaseType.easeOutElastic));
		yield return new WaitForSeconds(0.75f);
		iap_cont.inst.RestorePurchases();
		yield return new WaitForSeconds(2f);
		btn_iap.GetComponent<Button>().enabled=true;
	}	
	
	

    
}
