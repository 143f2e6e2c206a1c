/// <summary>
/// Read-only floats for a ball: xSpeed, ySpeed, yAcc and rSpeed.
/// </summary>
public class cfg_Ball
{
	public readonly float  xSpeed;
	public readonly float  ySpeed;
	public readonly float  yAcc;
	public readonly float  rSpeed;
}
