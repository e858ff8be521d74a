namespace Felix
{
	public class RLTraceDetails
	{
		/// <summary>
		/// All six values stay zero until filled in.
		/// </summary>
		public float BestReturnLoss;
		public float BestFrequency;
		public float BestSWR;
		public float WorstReturnLoss;
		public float WorstFrequency;
		public float WorstSWR;
		public RLTraceDetails()
		{
		}
	} //end of class RLTraceDetails
} //end of namespace Felix
