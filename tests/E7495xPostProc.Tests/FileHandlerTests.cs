/*
 * Tests FileHandler.readFile and writeFile against sample files. They cover the fields read from
 * RL and DTF files, a trace cut down to one point, a write whose file reads back the same, and the
 * message-box paths for a file in the wrong format and for one without plot data. Each body runs
 * inside Ui.Test. Where a call shows a message box, Ui.Run is given the button to press, and the
 * shown text is then checked through Ui.Messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Felix;
using Xunit;

namespace E7495xPostProc.Tests
{
	public class FileHandlerTests
	{
		[Fact]
		public void ReadsReturnLossAndDistanceToFaultFiles()
		{
			Ui.Test(() =>
			{
				TraceData rl = FileHandler.readFile(Ui.DataFile("rl.xls"));
				Assert.Equal("RL", rl.TraceType);
				Assert.Equal(1850f, rl.rl_marker.BestFrequency);
				Assert.Equal(1.66f, rl.rl_marker.WorstSWR);
				Assert.Equal(256, rl.DataSize);
				// Points are held in hertz, as XUnit says: the second point is 1801000000, 1 MHz
				// above the 1800 MHz start.
				Assert.Equal(1801000000d, rl.XData[1]);
				// YData is compared to six decimal places, not exactly.
				Assert.Equal(-18.3, rl.YData[1], 6);
				Assert.Equal("Hz", rl.XUnit);
				Assert.Equal("1800 MHz", rl.rlsetup_data.StartFreq);
				Assert.Equal(6, rl.gps_data.NumSatellites);
				Assert.Equal("14:32:10", rl.gps_data.Time);
				Assert.Equal("Site survey sector A", rl.Comment);

				TraceData dtf = FileHandler.readFile(Ui.DataFile("dtf_m.xls"));
				Assert.Equal("DTF", dtf.TraceType);
				Assert.Equal(32.81f, dtf.dtf_marker.DistanceFt[0]);
				Assert.Equal("m", dtf.XUnit);
				Assert.Equal("6.8 dB/100m", dtf.dtfsetup_data.CableAtten);
				// This DTF file has no GPS block, so gps_data stays null, unlike the RL file
				// above.
				Assert.Null(dtf.gps_data);

				// A trace of a single point keeps it.
				string[] lines = File.ReadAllLines(Ui.DataFile("rl.xls"), Encoding.Unicode);
				// Finds the first line with a Hz column, which this test takes as the first data
				// row.
				int point = Array.FindIndex(lines, l => l.Contains("\tHz\t"));
				string one = Ui.NewPath("one.xls");
				// Keeps every line up to and including that row and drops each later line with a
				// Hz column, so the header and any later sections stay and one data row is left.
				// UTF-16 is used for both the read and the write.
				File.WriteAllLines(one, lines.Where((l, i) => i <= point || !l.Contains("\tHz\t")), Encoding.Unicode);
				TraceData single = FileHandler.readFile(one);
				Assert.Equal(1, single.DataSize);
				// The one point left is the 1800 MHz start, in hertz.
				Assert.Equal(1800000000d, single.XData[0]);
			});
		}

		[Fact]
		public void WhatWriteFileWritesReadFileReadsBack()
		{
			Ui.Test(() =>
			{
				TraceData dtf = FileHandler.readFile(Ui.DataFile("dtf_ft.xls"));
				dtf.Comment = "Written again";
				string path = Ui.NewPath("again.xls");
				// 0 is the result the test expects from a successful write.
				Assert.Equal(0, FileHandler.writeFile(path, dtf));
				TraceData back = FileHandler.readFile(path);
				Assert.Equal(dtf.DataSize, back.DataSize);
				Assert.Equal(dtf.XData[200], back.XData[200]);
				Assert.Equal(dtf.YData[128], back.YData[128]);
				Assert.Equal(dtf.dtf_marker.ReturnLoss[3], back.dtf_marker.ReturnLoss[3]);
				Assert.Equal("127.5 ft", back.dtfsetup_data.StopDistance);
				Assert.Null(back.gps_data);
				Assert.Equal("Written again", back.Comment);
			});
		}

		[Fact]
		public void WrongFormatIsAnErrorAndNoTrace()
		{
			Ui.Test(() =>
			{
				TraceData td = null;
				string bad = Ui.Copy("bad.xls");
				// OK answers the message box that reports the bad format, and readFile then gives
				// null.
				Ui.Run(new[] { Ui.Button("OK") }, () => td = FileHandler.readFile(bad));
				Assert.Null(td);
				Assert.Contains("Incorrect file format", Ui.Messages[0]);
				// The file is not held open: it can be written again at once.
				using (new FileStream(bad, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
			});
		}

		[Fact]
		public void FileWithoutTraceDataAsksAndNoOpensNothing()
		{
			Ui.Test(() =>
			{
				TraceData td = null;
				// No, as the answer to the missing-data question, gives no trace; Yes (below)
				// gives one with null XData whose marker values were still read.
				Ui.Run(new[] { Ui.Button("No") }, () => td = FileHandler.readFile(Ui.DataFile("nodata.xls")));
				Assert.Null(td);
				Assert.Contains("does not contain any plot data", Ui.Messages[0]);
				Ui.Run(new[] { Ui.Button("Yes") }, () => td = FileHandler.readFile(Ui.DataFile("nodata.xls")));
				Assert.Null(td.XData);
				Assert.Equal(25.3f, td.rl_marker.BestReturnLoss);
			});
		}
	}
}
