namespace Felix
{
	public class DTFTraceDetails
	{
		/// <summary>
		/// Nothing here ties the three array lengths together, and all start null.
		/// </summary>
		public float[] ReturnLoss;
		public float[] DistanceM;
		public float[] DistanceFt;
		public DTFTraceDetails()
		{
		}
	} //end of class DTFTraceDetails
} //end of namespace Felix
