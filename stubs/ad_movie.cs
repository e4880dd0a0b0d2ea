// Stand-in for the rewarded-movie ad service behind general.start_movie_reward. There is no movie:
// it reports the movie watched to the end.
public static class ad_movie {
	public static bool show_rewarded() { return true; }
}
