namespace Brimeto.Sally.Edm
{
	/// <summary>
	/// Start time and duration of a sweep, as StoreSweeps_Request sends them. The same record as
	/// Brimeto.Sally.Pcs.ScanSweepTime: StartTime, then Duration, both TSyncTime.
	/// </summary>
	[Brimeto.Types.Data]
	public class ScanSweepTime : Brimeto.Sally.Pcs.ScanSweepTime
	{
	}
}
