/*
 * Gathers one trace into a record: its file name and path, the X and Y sample arrays with their
 * units, the GPS fix, DTF or RL setup values, marker details and comments.
 */
using System;

namespace Felix
{
	public class TraceData
	{
		public String FileName;
		public String Path;
		public String TraceType;
		public double[] XData;
		public String XUnit;
		public double[] YData;
		public String YUnit;
		public int DataSize;
		public GPSData gps_data;
		public DTFSetUpData dtfsetup_data;
		public RLSetUpData rlsetup_data;
		public DTFTraceDetails dtf_marker;
		public RLTraceDetails rl_marker;
		public String Comment;
		public String TComment;
		public TraceData()
		{
		}
	} //end of class TraceData
} //end of namespace Felix
