// Stand-in for the app store behind iap_cont. It answers unpaid: a purchase fails and a restore
// finds nothing, unless a test's own call sets paid.
public static class app_store {
	public static bool paid;

	public static bool purchase(string product) { return paid; }
	public static bool restore(string product) { return paid; }
}
