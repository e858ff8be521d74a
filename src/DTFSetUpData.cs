using System;

namespace Felix
{
	public class DTFSetUpData
	{
		/// <summary>
		/// Kept as text exactly as given; nothing here parses or range-checks these.
		/// </summary>
		public String StartDistance;
		public String StopDistance;
		public String CalibrationStart;
		public String CalibrationStop;
		public String CableType;
		public String CableAtten;
		public String PropVel;
		public DTFSetUpData()
		{
		}
	} //end of class DTFSetUpData
} //end of namespace Felix
