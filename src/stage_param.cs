/// <summary>
/// Bundles seven integer and boolean settings for one stage, each set directly from the matching
/// constructor argument.
/// </summary>
public struct stage_param{
	public int clear;
	public int	speed;
	public int howto;
	public bool	type;
	public int bonus_y;
	public int	miss_y;
	public int	time;
	public stage_param(int clear , int speed,int howto,bool type,int bonus_y,int miss_y,int time)
	{
		this.clear = clear;
		this.speed = speed;
		this.howto = howto;
		this.type  = type;
		this.bonus_y = bonus_y;
		this.miss_y = miss_y;
		this.time  = time;
	}
}
//ステージのパラメータ　
