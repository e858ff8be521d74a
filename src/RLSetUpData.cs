using System;

namespace Felix
{
	public class RLSetUpData
	{
		/// <summary>
		/// Frequencies are held as text; nothing here parses or checks them.
		/// </summary>
		public String StartFreq;
		public String StopFreq;
		public String CalibrationStart;
		public String CalibrationStop;
		public RLSetUpData()
		{
		}
	} //end of class RLSetUpData
} //end of namespace Felix
