namespace LHAbstractLogic
{
	/// <summary>
	/// Holder of device helpers; LHMainRollCurtain_Android imports it with "using static" and takes nothing from it yet.
	/// </summary>
	public static class LHDevicesManager
	{
	}
}
