/*
 * Sets the save's fullversion flag and saves at once whenever the store reports the product bought
 * or restored. A failed answer changes nothing, and inst stays null until Start has run.
 */
using UnityEngine;

//-----------------------------------------------------------------------
// フルバージョンの購入
//-----------------------------------------------------------------------
public class iap_cont : MonoBehaviour {
	public static iap_cont inst;
	const string PRODUCT_FULLVERSION = "fullversion";

	void Start() {
		inst = this;
	}

	public void BuyNonConsumable() {
		if(app_store.purchase(PRODUCT_FULLVERSION)) { unlock(); }
	}

	public void RestorePurchases() {
		if(app_store.restore(PRODUCT_FULLVERSION)) { unlock(); }
	}

	void unlock() {
		general.save1.fullversion = true;
		general.data_save();
	}
}
