/// <summary>
/// Pairs a resource path with a playback volume for one sound effect.
/// </summary>
public struct se_data{
	public string file;
	public float vol;
	public se_data( string file , float vol)
	{
		this.file = file ;
		this.vol  = vol;
	}
}
//用效果音データ
