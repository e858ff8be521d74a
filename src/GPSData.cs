using System;

namespace Felix
{
	public class GPSData
	{
		/// <summary>
		/// Position fields are raw text; NumSatellites stays zero until set.
		/// </summary>
		public String Latitude;
		public String Longitude;
		public String Time;
		public String AltitudeM;
		public String AltitudeFt;
		public int NumSatellites;
		public GPSData()
		{
		}
	} //end of class GPSData
} //end of namespace Felix
