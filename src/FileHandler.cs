/*
 * Reads and writes a line-based, tab-separated trace file, moving its contents into and out of a
 * TraceData object, with UTF-16 (Encoding.Unicode) in both directions. readFile loads the whole
 * file into a StringReader and walks fixed sections in order: name, trace type, markers, optional
 * trace points, optional setup, GPS, credits line, then comment. It takes each next nonblank line
 * through readLine and checks its prefix; any mismatch shows a warning box through raiseError and
 * returns null. writeFile writes the same sections in the same order, including blank separator
 * lines that readLine skips. Y values are negated on read and negated again on write, so a round
 * trip keeps the file's sign.
 */
namespace Felix
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	
	//Provides a common interface for File IO handling
	public abstract class FileHandler
	{
		//Displays a text string in a message box indicating an error
		private static void raiseError(string errMsg)
		{
			// The box is modal and waits for OK. Callers return null or -1 right after it, so this
			// box is the only error report the user sees.
			MessageBox.Show("An error occured while performing a requested action : \n" + errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		//Doubles the length of the data array, filling the new part with the last value
		private static double[] extend(double[] data)
		{
			// Example: length 256 gives 512, and slots 256 to 511 hold copies of data[255] until
			// readFile's loop overwrites them. An empty array gives an empty array, because the
			// second loop never runs and data[-1] is never read.
			double[] newData = new double[2*data.Length];
			int i;
			for(i = 0; i < data.Length; i++)
				newData[i] = data[i];
			for(i = data.Length; i < 2*data.Length; i++)
				newData[i] = data[data.Length - 1];
			return newData;
		}

		//Reads single line while discarding empty lines
		private static string readLine(TextReader sr)
		{
			// Only exactly empty lines are skipped; a line of spaces comes back as it is. Null
			// means the text has ended, and every caller checks for it. The "\n" that writeFile
			// adds before WriteLine's own line ending produces such empty lines.
			string line = sr.ReadLine();
			while(line == "")
				line =sr.ReadLine();
			return line;
		}
		
		//Reads the file specified by path and stores data in the specified TraceData object
		public static TraceData readFile(string path)
		{
			//Checks if the file really exists
			if(!File.Exists(path))
			{
				// Checking first gives a missing file its own message instead of the exception
				// text from the read below.
				raiseError("The file specified does not exist.\nPlease make sure that the file exists and try again.");
				return null;
			}

			TraceData td = new TraceData();
			TextReader sr;
			string data;
			//Tries to read the file and initialize the reader
			try
			{
				// The whole file is read at once as UTF-16, matching writeFile's Encoding.Unicode.
				// All later parsing works on the in-memory string, so no file handle stays open
				// while the sections are parsed.
				sr = new StringReader(File.ReadAllText(path, System.Text.Encoding.Unicode));
			}
			catch(Exception e)
			{
				raiseError(e.Message + "\nPlease close any application that might be accessing the file.");
				return null;
			}

			//Reads the filename
			data = readLine(sr);
			if(data == null)
			{
				raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
				return null;
			}
			td.FileName = data;

			//Reads the type of file and determines the structure of the stream accordingly
			data = readLine(sr);
			if(data == null)
			{
				raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
				return null;
			}
			// The comparison is trimmed and ignores case. Only these two titles are accepted, and
			// they map to "RL" or "DTF", which later branches and writeFile test with exact
			// Equals.
			if(data.Trim().Equals("Return Loss Data", StringComparison.OrdinalIgnoreCase))
				td.TraceType = "RL";
			else if(data.Trim().Equals("Distance To Fault Data", StringComparison.OrdinalIgnoreCase))
				td.TraceType = "DTF";
			else
			{
				raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
				return null;
			}

			//Based on type of trace, retrieves the markers
			data = "";
			int i;
			if(td.TraceType.Equals("RL"))
			{
				int pos1, pos2;
				td.rl_marker = new RLTraceDetails();
				td.dtf_marker = null;

				data = readLine(sr);

				if(data == null || !data.StartsWith("Best Frequency"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				// Marker lines are "label\tvalue\tunit", and the value lies between the first and
				// second tab. Example: in "Best Frequency\t850\tMHz", pos1 is 14 and pos2 is 18,
				// so Substring(15, 3) gives "850".
				pos1 = data.IndexOf('\t');
				pos2 = data.IndexOf('\t', pos1 + 1);
				td.rl_marker.BestFrequency = ConversionFunctions.StringToFloat(data.Substring(pos1+1, pos2 - pos1 - 1));

				data = readLine(sr);
				if(data == null || !data.StartsWith("Best Return Loss"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos1 = data.IndexOf('\t');
				pos2 = data.IndexOf('\t', pos1 + 1);
				td.rl_marker.BestReturnLoss = ConversionFunctions.StringToFloat(data.Substring(pos1+1, pos2 - pos1 - 1));

				data = readLine(sr);
				if(data == null || !data.StartsWith("Best SWR"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				// SWR lines have no unit column, so the value runs from after the first tab to the
				// end of the line.
				pos1 = data.IndexOf('\t');
				td.rl_marker.BestSWR = ConversionFunctions.StringToFloat(data.Substring(pos1+1));

				data = readLine(sr);
				if(data == null || !data.StartsWith("Worst Frequency"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos1 = data.IndexOf('\t');
				pos2 = data.IndexOf('\t', pos1 + 1);
				td.rl_marker.WorstFrequency = ConversionFunctions.StringToFloat(data.Substring(pos1+1, pos2 - pos1 - 1));

				data = readLine(sr);
				if(data == null || !data.StartsWith("Worst Return Loss"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos1 = data.IndexOf('\t');
				pos2 = data.IndexOf('\t', pos1 + 1);
				td.rl_marker.WorstReturnLoss = ConversionFunctions.StringToFloat(data.Substring(pos1+1, pos2 - pos1 - 1));

				data = readLine(sr);
				if(data == null || !data.StartsWith("Worst SWR"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos1 = data.IndexOf('\t');
				td.rl_marker.WorstSWR = ConversionFunctions.StringToFloat(data.Substring(pos1+1));
			}
			else
			{
				int pos1,pos2;
				td.dtf_marker = new DTFTraceDetails();
				td.rl_marker = null;
				td.dtf_marker.ReturnLoss = new float[4];
				td.dtf_marker.DistanceM = new float[4];
				td.dtf_marker.DistanceFt = new float[4];
				// Each of the four markers takes three lines in a row, all starting with "DTF n":
				// return loss, then meters, then feet. The prefix check cannot tell the three
				// apart, so only their order decides which array gets each value, and writeFile
				// writes them in that order.
				for(i = 1; i <= 4; i++)
				{
					data = readLine(sr);
					if(data == null || !data.StartsWith("DTF " + i.ToString(CultureInfo.InvariantCulture)))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos1 = data.IndexOf('\t');
					pos2 = data.IndexOf('\t', pos1 + 1);
					td.dtf_marker.ReturnLoss[i-1] = ConversionFunctions.StringToFloat(data.Substring(pos1 + 1, pos2 - pos1 - 1));

					data = readLine(sr);
					if(data == null || !data.StartsWith("DTF " + i.ToString(CultureInfo.InvariantCulture)))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos1 = data.IndexOf('\t');
					pos2 = data.IndexOf('\t', pos1 + 1);
					td.dtf_marker.DistanceM[i-1] = ConversionFunctions.StringToFloat(data.Substring(pos1 + 1, pos2 - pos1 - 1));

					data = readLine(sr);
					if(data == null || !data.StartsWith("DTF " + i.ToString(CultureInfo.InvariantCulture)))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos1 = data.IndexOf('\t');
					pos2 = data.IndexOf('\t', pos1 + 1);
					td.dtf_marker.DistanceFt[i-1] = ConversionFunctions.StringToFloat(data.Substring(pos1 + 1, pos2 - pos1 - 1));
				}
			}

			//Next set of data should be the trace data
			data = readLine(sr);
			if(data == null)
			{
				raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
				return null;
			}

			//If it is indeed trace data, retrieves value by value
			if(data.Trim().Equals("Trace Data"))
			{
				i = 0;
				// Capacity starts at 256 slots; extend doubles it when needed, and DataSize
				// records how many slots are used.
				td.XData = new double[256];
				td.YData = new double[256];
			
				//Skips the axis information labels
				data = readLine(sr);
				// The first line after the title is the axis header. It is read and thrown away,
				// and its text is not checked.
				if(data == null)
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				data = readLine(sr);
				if(data == null)
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}

				// Data rows are "x\txunit\ty\tyunit". Example: in "1.5\tMHz\t12.3\tdB", pos1 is 3,
				// pos2 is 7 and pos3 is 12, giving XUnit "MHz", YUnit "dB", X 1.5 and stored Y
				// -12.3. Units are taken only from this first row.
				int pos1 = data.IndexOf('\t');
				int pos2 = data.IndexOf('\t', pos1 + 1);
				int pos3 = data.IndexOf('\t', pos2 + 1);

				td.XUnit = data.Substring(pos1 + 1, pos2 - pos1 - 1);
				td.YUnit = data.Substring(pos3 + 1);

				//Retrieves the x and y-axis values for each data point
				td.XData[i] = ConversionFunctions.StringToFloat(data.Substring(0,pos1));
				// The Y value is stored with its sign flipped, and writeFile flips it back when
				// saving.
				td.YData[i] = -1 * ConversionFunctions.StringToFloat(data.Substring(pos2 + 1, pos3 - pos2 - 1));
				i++;
				data = readLine(sr);
				if(data == null)
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				// The loop runs while a row ends with the first row's Y unit. The first line that
				// doesn't (the next section heading) stays in data and is tested by the setup and
				// GPS checks below, so it is not lost.
				while(data.EndsWith(td.YUnit))
				{
					//Extends the data arrays if required
					if(i == td.XData.Length)
					{
						// Capacity grows at the moment i reaches it, before index i is written.
						// Example: at i = 256 both arrays become 512 long.
						td.XData = extend(td.XData);
						td.YData = extend(td.YData);
					}
					pos1 = data.IndexOf('\t');
					pos2 = data.IndexOf('\t', pos1 + 1);
					pos3 = data.IndexOf('\t', pos2 + 1);
					// Later rows use double.Parse with the invariant culture, so '.' is the
					// decimal separator whatever the locale. This is the form writeFile's "R"
					// formatting produces.
					td.XData[i] = double.Parse(data.Substring(0,pos1), NumberStyles.Float, CultureInfo.InvariantCulture);
					td.YData[i] = -1 * double.Parse(data.Substring(pos2 + 1, pos3 - pos2 - 1), NumberStyles.Float, CultureInfo.InvariantCulture);
					i++;
					data = readLine(sr);
					if(data == null)
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
				}
				// DataSize is the number of rows read; array slots past it are padding from
				// extend.
				td.DataSize = i;
			} 
			else
			{
				//If no trace data is found, issues a warning and gives the option of continuing to read more data
				DialogResult result = MessageBox.Show("The specified file does not contain any plot data.\nDo you wish to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				// Answering Yes goes on with no trace points. data still holds the line that
				// wasn't "Trace Data", and the checks below test it as the setup or GPS heading.
				if(result.Equals(DialogResult.No))
					return null;
				td.DataSize = 0;
				td.XData = null;
				td.YData = null;
				td.XUnit = null;
				td.YUnit = null;
			}

			//Next set of data could either be setup data or the gps data
			if(data.Trim().Equals("SETUP DATA"))
			{
				//If trace type is DTF, retrieves DTF setup data
				if(td.TraceType.Equals("DTF"))
				{
					// Setup values are kept as the raw text after the first tab and are not
					// parsed. Only the object that matches the trace type is built and the other
					// is set to null, which is what writeFile checks.
					td.rlsetup_data = null;
					td.dtfsetup_data = new DTFSetUpData();
					data = readLine(sr);
					if(data == null || !data.StartsWith("Start Distance"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					int pos = data.IndexOf('\t');
					td.dtfsetup_data.StartDistance = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Stop Distance"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.dtfsetup_data.StopDistance = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Calibration Start Freq"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.dtfsetup_data.CalibrationStart = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Calibration Stop Freq"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.dtfsetup_data.CalibrationStop = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Cable Type"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.dtfsetup_data.CableType = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Cable Atten"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.dtfsetup_data.CableAtten = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Prop Vel"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.dtfsetup_data.PropVel = data.Substring(pos+1);
				}
				else
				{
					//If trace type is RL, retrieves RL setup data
					td.rlsetup_data = new RLSetUpData();
					td.dtfsetup_data = null;

					data = readLine(sr);
					if(data == null || !data.StartsWith("Start Freq"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					int pos = data.IndexOf('\t');
					td.rlsetup_data.StartFreq = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Stop Freq"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.rlsetup_data.StopFreq = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Calibration Start Freq"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.rlsetup_data.CalibrationStart = data.Substring(pos+1);

					data = readLine(sr);
					if(data == null || !data.StartsWith("Calibration Stop Freq"))
					{
						raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
						return null;
					}
					pos = data.IndexOf('\t');
					td.rlsetup_data.CalibrationStop = data.Substring(pos+1);
				}
				// This reads the line after the setup block for the GPS check. When there is no
				// setup section, the line already in data is used instead.
				data = readLine(sr);
				if(data == null)
				{
					raiseError("Incorrect File Format.\nPlease make sure that the file specified is correct.");
					return null;
				}
			}
			else
			{
				td.rlsetup_data = null;
				td.dtfsetup_data = null;
			}
			//Next set of data should be the GPS data
			if(data == null || !data.StartsWith("GPS") && !data.StartsWith("Latitude"))
			{
				// The GPS section starts with either a line beginning "GPS" (writeFile writes "GPS
				// Not Locked" when it has no GPS data) or the Latitude line.
				raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
				return null;
			}
			if(data.StartsWith("GPS"))
				td.gps_data = null;
			else
			{
				td.gps_data = new GPSData();
				int pos;
				// GPS lines are "Label: value", and pos+2 skips the colon and the space after it.
				// IndexOf finds the label's colon first, so a value that itself holds colons, such
				// as the time, is kept whole.
				pos = data.IndexOf(':');
				td.gps_data.Latitude = data.Substring(pos+2);

				data = readLine(sr);
				if(data == null || !data.StartsWith("Longitude"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos = data.IndexOf(':');
				td.gps_data.Longitude = data.Substring(pos+2);

				data = readLine(sr);
				if(data == null || !data.StartsWith("Altitude in Met"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos = data.IndexOf(':');
				td.gps_data.AltitudeM = data.Substring(pos+2);

				data = readLine(sr);
				if(data == null || !data.StartsWith("Altitude in Feet"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos = data.IndexOf(':');
				td.gps_data.AltitudeFt = data.Substring(pos+2);

				data = readLine(sr);
				if(data == null || !data.StartsWith("Satellites"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos = data.IndexOf(':');
				// The satellite count is the only GPS field converted to a number. A value that
				// isn't an integer makes int.Parse throw a FormatException, which nothing here
				// catches.
				td.gps_data.NumSatellites = int.Parse(data.Substring(pos+2), CultureInfo.InvariantCulture);

				data = readLine(sr);
				if(data == null || !data.StartsWith("Time"))
				{
					raiseError("Incorrect file format.\nPlease make sure that the file specified is correct.");
					return null;
				}
				pos = data.IndexOf(':');
				td.gps_data.Time = data.Substring(pos+2);
			}

			//Next set of data should be the credits
			data=readLine(sr);
			// The credits line must exist and start with the fixed text writeFile writes. Its text
			// is checked but not stored.
			if(data == null || !data.StartsWith("Agilent"))
			{
				raiseError("Incorrect File Format.\nPlease make sure that the file specified is correct.");
				return null;
			}
			
			//Finally, attempts to read any comments that may have been made
			data = readLine(sr);
			// Only the first nonblank line after the credits becomes the comment. If there is
			// none, the comment is set to "", so the Comment this method returns is never null.
			if(data == null)
			{
				td.Comment = "";
			}
			else
			{
				td.Comment = data;
			}
			
			//Properly closes the reader before returning
			sr.Close();
			return td;
		}

		//Writes the information in the TraceData to the specified file path in a structured format
		public static int writeFile(string path, TraceData dat)
		{
			//Checks if the data is valid. If not, raises an error and returns
			if(dat == null)
			{
				// Null data returns -1, the same code as the file errors below; 0 means success.
				raiseError("The data you are trying to save is not valid.");
				return -1;
			}
			
			StreamWriter sw;
			FileStream fs;

			//Tries to create the file
			try
			{
				// Any existing file is deleted, then created empty and closed. This way a failure
				// to delete or create is reported apart from a failure to open the file for
				// writing.
				if(File.Exists(path))
					File.Delete(path);
				fs = File.Create(path);
				fs.Close();
			}
			catch(Exception e)
			{
				raiseError(e.Message + "\nCannot create the requested file. Please try to save to another location.");
				return -1;
			}
			
			//Tries to open the file for writing
			try
			{
				// append false replaces any content. UTF-16 matches the encoding readFile expects.
				sw = new StreamWriter(path, false, Encoding.Unicode);
			}
			catch(Exception e)
			{
				raiseError(e.Message + "\nCannot write to the specified file. Please try to save to another location.");
				return -1;
			}
			
			// There is no catch here. An exception while writing goes up to the caller after
			// finally closes the writer, so -1 is returned only for failures before this point.
			try
			{
				//Writes the filename
				sw.WriteLine(dat.FileName);
				// Blank lines only separate sections; readLine skips them when the file is read
				// back.
				sw.WriteLine();
				//Writes the type of trace
				if(dat.TraceType.Equals("RL"))
				{
					// Units go in a third column after a second tab. readFile's substring stops at
					// that tab, so the units never reach the parsed value.
					sw.WriteLine("Return Loss Data\n");
					sw.WriteLine("Best Frequency\t" + ConversionFunctions.FloatToString(dat.rl_marker.BestFrequency) + "\tMHz");
					sw.WriteLine("Best Return Loss\t" + ConversionFunctions.FloatToString(dat.rl_marker.BestReturnLoss) + "\tdB");
					sw.WriteLine("Best SWR\t" + ConversionFunctions.FloatToString(dat.rl_marker.BestSWR));
					sw.WriteLine("Worst Frequency\t" + ConversionFunctions.FloatToString(dat.rl_marker.WorstFrequency) + "\tMHz");
					sw.WriteLine("Worst Return Loss\t" + ConversionFunctions.FloatToString(dat.rl_marker.WorstReturnLoss) + "\tdB");
					sw.WriteLine("Worst SWR\t" + ConversionFunctions.FloatToString(dat.rl_marker.WorstSWR));
				}
				else
				{
					sw.WriteLine("Distance To Fault Data\n");
					// Any trace type other than "RL" is written as DTF, which needs dtf_marker
					// with arrays of at least four elements.
					for(int i = 1; i <= 4; i++)
					{
						// The words after "DTF n" are only for human readers; readFile checks the
						// prefix alone and relies on this order.
						sw.WriteLine("DTF " + i.ToString(CultureInfo.InvariantCulture) + " Return Loss\t" + ConversionFunctions.FloatToString(dat.dtf_marker.ReturnLoss[i-1]) + "\tdB");
						sw.WriteLine("DTF " + i.ToString(CultureInfo.InvariantCulture) + " Distance in meters\t" + ConversionFunctions.FloatToString(dat.dtf_marker.DistanceM[i-1]) + "\tmeters");
						sw.WriteLine("DTF " + i.ToString(CultureInfo.InvariantCulture) + " Distance in feet\t" + ConversionFunctions.FloatToString(dat.dtf_marker.DistanceFt[i-1]) + "\tfeet");
					}
				}
				sw.WriteLine();
				//Writes the trace data, if any
				if(dat.XData != null && dat.YData != null && dat.DataSize > 0)
				{
					sw.WriteLine("Trace Data");
					// readFile reads this header line and throws it away, so only its position
					// matters.
					sw.WriteLine("X-AXIS\t\tY-AXIS");
					for(int i = 0; i < dat.DataSize; i++)
					{
						// "R" formatting with the invariant culture writes doubles that
						// double.Parse reads back to the same value. Y is negated back to the
						// file's sign, so a stored -12.3 is written as 12.3.
						sw.WriteLine(dat.XData[i].ToString("R", CultureInfo.InvariantCulture) + "\t" + dat.XUnit + "\t" + (-1 * dat.YData[i]).ToString("R", CultureInfo.InvariantCulture) + "\t" + dat.YUnit);
					}
					sw.WriteLine();
				}
				//Writes the setup data
				if(dat.TraceType.Equals("DTF") && dat.dtfsetup_data!= null)
				{
					// Setup is written only when its object matches the trace type. Otherwise the
					// section is left out, and readFile then sets both setup fields to null.
					sw.WriteLine("SETUP DATA");
					sw.WriteLine("Start Distance\t" + dat.dtfsetup_data.StartDistance);
					sw.WriteLine("Stop Distance\t" + dat.dtfsetup_data.StopDistance);
					sw.WriteLine("Calibration Start Freq\t" + dat.dtfsetup_data.CalibrationStart);
					sw.WriteLine("Calibration Stop Freq\t" + dat.dtfsetup_data.CalibrationStop);
					sw.WriteLine("Cable Type\t" + dat.dtfsetup_data.CableType);
					sw.WriteLine("Cable Atten\t" + dat.dtfsetup_data.CableAtten);
					sw.WriteLine("Prop Vel\t" + dat.dtfsetup_data.PropVel);
					sw.WriteLine();
				}
				else if(dat.TraceType.Equals("RL") && dat.rlsetup_data != null)
				{
					sw.WriteLine("SETUP DATA");
					sw.WriteLine("Start Freq\t" + dat.rlsetup_data.StartFreq);
					sw.WriteLine("Stop Freq\t" + dat.rlsetup_data.StopFreq);
					sw.WriteLine("Calibration Start Freq\t" + dat.rlsetup_data.CalibrationStart);
					sw.WriteLine("Calibration Stop Freq\t" + dat.rlsetup_data.CalibrationStop);
					sw.WriteLine();
				}
				//Writes the GPS data
				if(dat.gps_data == null)
				{
					// readFile reads any line starting with "GPS" as meaning there is no GPS data,
					// and sets gps_data to null.
					sw.WriteLine("GPS Not Locked\n");
				}
				else
				{
					// Each label ends with ": " (colon and one space), matching readFile's pos+2.
					// The labels "Altitude in Meters" and "Satellites Tracked" start with the
					// prefixes readFile checks.
					sw.WriteLine("Latitude: " + dat.gps_data.Latitude);
					sw.WriteLine("Longitude: " + dat.gps_data.Longitude);
					sw.WriteLine("Altitude in Meters: " + dat.gps_data.AltitudeM);
					sw.WriteLine("Altitude in Feet: " + dat.gps_data.AltitudeFt);
					sw.WriteLine("Satellites Tracked: " + dat.gps_data.NumSatellites.ToString(CultureInfo.InvariantCulture));
					sw.WriteLine("Time: " + dat.gps_data.Time);
					sw.WriteLine();
				}
				//Writes the credits
				sw.WriteLine("Agilent Technologies\n");
				//Writes the optional comment, if any
				if(!dat.Comment.Trim().Equals(""))
					sw.WriteLine(dat.Comment);
			}
			finally
			{
				//Closes the file handle
				sw.Close();
			}
			return 0;
		}
	}
}
