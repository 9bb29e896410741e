using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace X12GraphBatch
{
	public partial class frmTabbedOptions
		: System.Windows.Forms.Form
	{
		#region Access a graph.prog file in Program Location
		/// <summary>
		/// Rebuilds writeSAS from a saved graph program. The lines must come in a fixed order, one
		/// "%let name =" per line. Returns false when the file is missing, the header is not an
		/// batch header, or any required line is out of place. Values that don't parse
		/// keep the defaults set by the new SASForm. ReadLine returns null at the end of the file,
		/// so a file cut short before graphoutline throws rather than returning false.
		/// </summary>
		private bool ReadInProgram(string programName)
		{
			//Create a SASForm
			writeSAS = new SASForm();
			
			//The program file may have been deleted; return false.
			try
			{
				FileInfo progfile = new FileInfo(programName);
				if(!progfile.Exists)
				{
					return false;
				}
			}
			catch
			{
				return false;
			}

			//Create a File Info of the program file.
			FileInfo oInfo = new FileInfo(programName);
			// This stores the full path of the program file itself, not a directory.
			writeSAS.writeOutPath = oInfo.FullName;

			StreamReader sReader = new StreamReader(oInfo.FullName);
			// The finally below also closes the reader when a line cut short or malformed throws.
			try
			{
			string oneLine = sReader.ReadLine();

			//First line. Check it's the graph version (batch)
			if(!(oneLine.StartsWith("*X-12-Graph (Batch Version") || oneLine.StartsWith("*X-13-Graph (Batch Version")))
			{
				sReader.Close();
				return false;                    
			}
			
			//Skip the next line.
			char[] trimmer = {' ', ';', '\r'};
			// The second line is skipped and the third must hold inptfile.
			oneLine = sReader.ReadLine();
            oneLine = sReader.ReadLine();

			//The input file
			if(oneLine.IndexOf("%let inptfile")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let inptfile =","").Trim(trimmer);
			// The FileInfo constructor is used only to test the path's syntax. A path it rejects
			// leaves inptfile at its default.
			try
			{
				new FileInfo(oneLine);
				writeSAS.inptfile = oneLine;
			}
			catch
			{
				//Is not a good file.
				//Do nothing.
			}

			//The input directory
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let inptdir =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let inptdir =","").Trim(trimmer);
			try
			{
				new DirectoryInfo(oneLine);
				writeSAS.inptdir = oneLine;
			}
			catch
			{
				//No good
			}

			//Per page
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let perpage =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let perpage =","").Trim(trimmer);
			try
			{
				//Per page has to be 1,2, or 3.
				int perpage = Int32.Parse(oneLine);
				if(perpage == 1 || perpage == 2 || perpage == 3)
				{writeSAS.perpage = perpage;}
				else
				{
					writeSAS.perpage = 1;
				}
			}
			catch
			{
				writeSAS.perpage = 1;
			}

			//Win, SG, GIF
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let devname =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let devname =","").Trim(trimmer);
			writeSAS.devname = oneLine;

			//Output file name
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let graphfilename =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let graphfilename =","").Trim(trimmer);
			writeSAS.graphfilename = oneLine;

			//Output folder
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let graphoutfolder =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let graphoutfolder =","").Trim(trimmer);
			writeSAS.graphoutfolder = oneLine;

			//The output directory
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let graphoutdir =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let graphoutdir =","").Trim(trimmer);
			writeSAS.graphoutdir = oneLine;

			//PS Append or "Series"
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let psappend =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let psappend =","").Trim(trimmer);
			writeSAS.psappend = oneLine;

			//Sub Start
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let substart =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let substart =","").Trim(trimmer);
			writeSAS.substart = oneLine;

			//Sub End
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let subend =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let subend =","").Trim(trimmer);
			writeSAS.subend = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color0 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color0 =","").Trim(trimmer);
			writeSAS.colors[0] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color1 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color1 =","").Trim(trimmer);
			writeSAS.colors[1] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color2 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color2 =","").Trim(trimmer);
			writeSAS.colors[2] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color3 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color3 =","").Trim(trimmer);
			writeSAS.colors[3] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color4 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color4 =","").Trim(trimmer);
			writeSAS.colors[4] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color5 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color5 =","").Trim(trimmer);
			writeSAS.colors[5] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let color6 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let color6 =","").Trim(trimmer);
			writeSAS.colors[6] = oneLine;

			// The eighth colour slot comes from "colorg", not "color7".
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let colorg =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let colorg =","").Trim(trimmer);
			writeSAS.colors[7] = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltype1 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltype1 =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[0] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltype2 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltype2 =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[1] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltype3 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltype3 =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[2] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltype4 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltype4 =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[3] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltype5 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltype5 =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[4] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltype6 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltype6 =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[5] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ltypeg =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ltypeg =","").Trim(trimmer);
			try
			{
				writeSAS.ltypes[6] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lw1 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lw1 =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[0] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lw2 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lw2 =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[1] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lw3 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lw3 =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[2] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lw4 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lw4 =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[3] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lw5 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lw5 =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[4] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lw6 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lw6 =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[5] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let lwn =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let lwn =","").Trim(trimmer);
			try
			{
				writeSAS.lwidths[6] = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let subtitle =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let subtitle =","").Trim(trimmer);
			// This removes the %nrstr( wrapper that shields title text from SAS macro parsing.
			// Only the last ")" is dropped, so parentheses inside the title are kept.
			if(oneLine.StartsWith("%nrstr("))
			{
				oneLine = oneLine.Replace("%nrstr(","");
				int x = oneLine.LastIndexOf(")");
				oneLine = oneLine.Remove(x,1);
			}
			writeSAS.subtitle = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let subtitle2 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let subtitle2 =","").Trim(trimmer);
			if(oneLine.StartsWith("%nrstr("))
			{
				oneLine = oneLine.Replace("%nrstr(","");
				int x = oneLine.LastIndexOf(")");
				oneLine = oneLine.Remove(x,1);
			}
			writeSAS.subtitle2 = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let font1 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let font1 =","").Trim(trimmer);
			writeSAS.font1 = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let font2 =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let font2 =","").Trim(trimmer);
			writeSAS.font2 = oneLine;

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let fontsize =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let fontsize =","").Trim(trimmer);
			try
			{
				writeSAS.fontsize = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let spectsize =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let spectsize =","").Trim(trimmer);
			try
			{
				writeSAS.spectsize = Int32.Parse(oneLine);
			}
			catch
			{
				//Do nothing, use the default, which is already in the object.
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let printfootnotes =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let printfootnotes =","").Trim(trimmer);
			// Any value other than "no" or "all" is read as "yes".
			if(!(oneLine.Equals("no") || oneLine.Equals("all")))
			{
				oneLine = "yes";
			}
			writeSAS.printfootnotes = oneLine;
			
			//Start check custom options here:
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let yaxmin =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let yaxmin =","").Trim(trimmer);
			// An empty value means "not set" and keeps the SASForm default.
			if(!oneLine.Equals(""))
			{
				try
				{
					writeSAS.yaxmin = Double.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}

			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let yaxmax =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let yaxmax =","").Trim(trimmer);
			if(!oneLine.Equals(""))
			{
				try
				{
					writeSAS.yaxmax = Double.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}

			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let yaxby =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let yaxby =","").Trim(trimmer);
			if(!oneLine.Equals(""))
			{
				try
				{
					writeSAS.yaxby = Double.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}

			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let ydivisor =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let ydivisor =","").Trim(trimmer);
			if(!oneLine.Equals(""))
			{
				try
				{
					writeSAS.ydivisor = Double.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}

			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let anglelabel =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let anglelabel =","").Trim(trimmer);
			// Stored inverted: a saved "no" or an empty value (horizontal labels, as WriteOutProgram
			// writes them) sets anglelabel to true, which LoadTabs shows as Horizontal.
			if(oneLine.Equals("no") || oneLine.Equals(""))
			{
				writeSAS.anglelabel = true;
			}
			
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let gridlinemo =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let gridlinemo =","").Trim(trimmer);
			if(!oneLine.Equals(""))
			{
				try
				{
					writeSAS.gridlinemo = Int32.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let numtrendx =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let numtrendx =","").Trim(trimmer);
			if(!oneLine.Equals(""))
			{
				try
				{
					writeSAS.numtrendx = Int32.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}
			}

			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let threegraphformat =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let threegraphformat =","").Trim(trimmer);
			// Only "2" sets threegraphformat; any other value leaves the default.
			if(oneLine.Equals("2"))
			{
				writeSAS.threegraphformat = true;
			}
			
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let graphall =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let graphall =","").Trim(trimmer);
			if(oneLine.Equals("yes"))
			{
				writeSAS.graphall = true;
			}
			
			oneLine = sReader.ReadLine();
			if(oneLine.IndexOf("%let graphoutline =")==-1)
			{
				sReader.Close();
				return false;
			}
			oneLine = oneLine.Replace("%let graphoutline =","").Trim(trimmer);
			// Also inverted: "no" sets graphoutline to true.
			if(oneLine.Equals("no"))
			{
				writeSAS.graphoutline = true;
			}

			//This line is newer and therefore not required. The file may end here, and the next
			//line is read only when this one is found, so a missing line loses none after it.
			oneLine = sReader.ReadLine() ?? "";
			if(oneLine.IndexOf("%let chfreq =") > -1)
			{
				//Not a bad file.
				oneLine = oneLine.Replace("%let chfreq =","").Trim(trimmer);
				if(oneLine.Equals("yes"))
				{
					writeSAS.chfreq = true;
				}
				oneLine = sReader.ReadLine() ?? "";
			}

			//This line is newer and therefore not required.
			if (oneLine.IndexOf("%let yyonecolor =") > -1)
			{
				//Not a bad file.
				oneLine = oneLine.Replace("%let yyonecolor =", "").Trim(trimmer);
				if (!oneLine.Equals(""))
				{
					writeSAS.yyonecolor = oneLine;
				}
				oneLine = sReader.ReadLine() ?? "";
			}

			// This line is newer and therefore not required; without it dashevery keeps its default.
			if (oneLine.IndexOf("%let dashevery =") == -1)
			{
				oneLine = "";
			}
			oneLine = oneLine.Replace("%let dashevery =", "").Trim(trimmer);
			if (!oneLine.Equals(""))
			{
				try
				{
					writeSAS.dashevery = Int32.Parse(oneLine);
				}
				catch
				{
					//Do nothing, use the default, which is already in the object.
				}
			}


			sReader.Close();
			return true;
			}
			finally
			{
				sReader.Close();
			}
		}

		#endregion

		#region Record Changes Methods

		/// <summary>
		/// Returns "OK" whenever no exception occurs, even with no project selected. The message in
		/// toReturn is reached only if an assignment throws.
		/// </summary>
		private string RecordLocationChanges()
		{
			string toReturn = "";

			try
			{
				writeSAS.inptdir = txtDirectory.Text;
				if(lstProjectName.SelectedIndex > -1)
				{
					writeSAS.inptfile = lstProjectName.SelectedItem.ToString();
				}
				else
				{
					toReturn = "No graphing project selected.\n\n";
				}
				//Return OK even without a graphing project selected. 
				return "OK";
			}
			catch
			{
			}
			return toReturn;
		}

		private string RecordFontChanges()
		{
			string toReturn = "";

			writeSAS.subtitle = txtSubtitle.Text.Trim();
			writeSAS.subtitle2 = txtSubtitle2.Text.Trim();

			// Index 0 of each font list maps to the "centb" font name. Other entries are
			// lowercased for SAS.
			if(cbxFont1.SelectedIndex == 0)
			{
				writeSAS.font1 = "centb";
			}
			else
			{
				writeSAS.font1 = cbxFont1.SelectedItem.ToString().ToLower();
			}

			if(cbxFont2.SelectedIndex == 0)
			{
				writeSAS.font2 = "centb";
			}
			else
			{
				writeSAS.font2 = cbxFont2.SelectedItem.ToString().ToLower();
			}

			try
			{
				writeSAS.fontsize = Int32.Parse(txtFontSize.Text.Trim());
			}
			catch
			{
				// The message names the range 10 to 200, but only the integer parse is checked
				// here.
				toReturn = "Font size value must be an integer between 10 and 200.\n\n";
			}
			
			try
			{
				writeSAS.spectsize = Int32.Parse(txtSpectrumSize.Text.Trim());
			}
			catch
			{
				toReturn += "Spectrum label size must be an integer between 10 and 200.\n\n";
			}

			if(rdbFNYes.Checked)
			{writeSAS.printfootnotes = "yes";}
			else if(rdbFNNo.Checked)
			{writeSAS.printfootnotes = "no";}
			else
			{writeSAS.printfootnotes = "all";}

			// The gridline setting is the list index itself, so the order of the list items fixes
			// the stored values.
			writeSAS.gridlinemo = cbxGridlineMo.SelectedIndex;

			if(toReturn.Equals(""))
			{
				toReturn = "OK";
			}
			return toReturn;
		}

		/// <summary>
		/// Each combo index selects from colorcodes and lineTypeCodes, and line widths are looked
		/// up by the item's text. The list order and text must therefore match those tables. If
		/// nothing is selected, the index is -1 or the item is null, and this throws.
		/// </summary>
		private void RecordAppearanceChanges()
		{
			string[] newColors = new string[8];
			newColors[0] = colorcodes[cbxColor0.SelectedIndex];
			newColors[1] = colorcodes[cbxColor1.SelectedIndex];
			newColors[2] = colorcodes[cbxColor2.SelectedIndex];
			newColors[3] = colorcodes[cbxColor3.SelectedIndex];
			newColors[4] = colorcodes[cbxColor4.SelectedIndex];
			newColors[5] = colorcodes[cbxColor5.SelectedIndex];
			newColors[6] = colorcodes[cbxColor6.SelectedIndex];
			newColors[7] = colorcodes[cbxColorg.SelectedIndex];
			writeSAS.colors = newColors;

			int[] newLineTypes = new int[7]{1,1,1,1,1,1,1};
			newLineTypes[0] = lineTypeCodes[cbxLType1.SelectedIndex];
			newLineTypes[1] = lineTypeCodes[cbxLType2.SelectedIndex];
			newLineTypes[2] = lineTypeCodes[cbxLType3.SelectedIndex];
			newLineTypes[3] = lineTypeCodes[cbxLType4.SelectedIndex];
			newLineTypes[4] = lineTypeCodes[cbxLType5.SelectedIndex];
			newLineTypes[5] = lineTypeCodes[cbxLType6.SelectedIndex];
			newLineTypes[6] = lineTypeCodes[cbxLTypeg.SelectedIndex];

			writeSAS.ltypes = newLineTypes;

			int[] newLineWidths = new int[7]{1,1,1,1,1,1,1};
			newLineWidths[0] = lineWidths[cbxLW1.SelectedItem.ToString()];
			newLineWidths[1] = lineWidths[cbxLW2.SelectedItem.ToString()];
			newLineWidths[2] = lineWidths[cbxLW3.SelectedItem.ToString()];
			newLineWidths[3] = lineWidths[cbxLW4.SelectedItem.ToString()];
			newLineWidths[4] = lineWidths[cbxLW5.SelectedItem.ToString()];
			newLineWidths[5] = lineWidths[cbxLW6.SelectedItem.ToString()];
			newLineWidths[6] = lineWidths[cbxLWN.SelectedItem.ToString()];

			writeSAS.lwidths = newLineWidths;
		}

		private string RecordAxisChanges()
		{
			string toReturn = "";

			string toTest;
			
			//Subspan
			toTest = txtYearStart.Text.Trim();
			string startvalue = "";
			if(!toTest.Equals("") && !toTest.Equals("Year"))
			{
				// Index 0 of the period list stands for "no period", which makes the start fall on
				// the first period (.01). Any other index is appended as it is, so index 3 gives
				// "2005.3".
				startvalue = toTest+".";
				if(cbxPeriodStart.SelectedIndex == 0)
				{
					startvalue+="01";
				}
				else
				{
					startvalue+= cbxPeriodStart.SelectedIndex.ToString();
				}
				
				writeSAS.substart = startvalue;
			}

			toTest = txtYearEnd.Text.Trim();
			if(!toTest.Equals("") && !toTest.Equals("Year"))
			{
				string endvalue = toTest+".";
				if(cbxPeriodEnd.SelectedIndex == 0)
				{
					// With no period chosen, the end falls on the last month, 12. For example,
					// "2010" gives "2010.12".
					endvalue +="12";
				}
				else
				{
					endvalue += cbxPeriodEnd.SelectedIndex.ToString();
				}
				
				writeSAS.subend = endvalue;

				if(!startvalue.Equals(""))
				{
					try
					{
						//Test that a valid subspan is picked.
						if(startvalue.EndsWith(".10")) {startvalue = startvalue.Replace(".10",".91");}
						else if(startvalue.EndsWith(".11")) {startvalue = startvalue.Replace(".11",".92");}
						else if(startvalue.EndsWith(".12")) {startvalue = startvalue.Replace(".12",".93");}

						if(endvalue.EndsWith(".10")) {endvalue = endvalue.Replace(".10",".91");}
						else if(endvalue.EndsWith(".11")) {endvalue = endvalue.Replace(".11",".92");}
						else if(endvalue.EndsWith(".12")) {endvalue = endvalue.Replace(".12",".93");}
				
						// A year that is not a number makes the parse throw; the empty catch then
						// skips the order check without adding a message.
						double dStart = double.Parse(startvalue);
						double dEnd = double.Parse(endvalue);
						if(dStart > dEnd)
						{
							toReturn = "The start value of the chosen subspan is after the end value.\n\n";
						}
					}
					catch
					{
					}
				}

			}

			string yMinText = txtYaxMin.Text.Trim();
			string yMaxText = txtYaxMax.Text.Trim();
			// -9999 marks "not entered" for the "by" check below, so an axis bound typed as
			// exactly -9999 is treated as missing.
			double minval = -9999;
			double maxval = -9999;
			//Error check
			if((yMinText == "" && yMaxText != "") || (yMinText != "" && yMaxText == ""))
			{
				toReturn += "A value must be entered for both the maximum and the minimum y-value.\n\n";
			}

			if(yMinText != "")
			{
				try
				{
					minval = double.Parse(yMinText);
					writeSAS.yaxmin = minval;
				}
				catch
				{
					toReturn = toReturn + yMinText + " is not a valid value for a minimum y-value. \n\n";
				}
			}
			if(yMaxText != "")
			{
				try
				{
					 maxval = double.Parse(yMaxText);
					writeSAS.yaxmax = maxval;
					if(yMinText != "")
					{
						if(maxval <= minval)
						{
							toReturn+= "The maximum y-value is smaller than the minimum y-value.\n\n";
						}
					}
				}
				catch
				{
					toReturn = toReturn + yMaxText + " is not a valid value for a maximum y-value. \n\n";
				}
			}

			if(!txtYaxBy.Text.Trim().Equals(""))
			{
				double newby = 0;
				try
				{
					newby = double.Parse(txtYaxBy.Text.Trim());
					if(newby <= 0)
					{
						toReturn += "\"By\" variable must be greater than 0.\n\n";
					}
					else
					{
						writeSAS.yaxby = newby;
					}
				}
				catch
				{
					toReturn = toReturn + txtYaxBy.Text.Trim() + " is not a valid value for the \"by\" variable.\n\n";
				}
				// newby stays 0 when parsing failed. The range checks then run only for a parsed
				// value, including a negative one.
				if(newby != 0)
				{
					if(minval == -9999 || maxval == -9999)
					{
						toReturn += "\"By\" variables cannot be provided when maximum and minimum values are not.\n\n";
					}
					
					else if(maxval - minval < newby)
					{
						toReturn+= "\"By\" value cannot be greater than the difference between the maximum and minimum y-values.\n\n";
					}
				}
			}

			if(txtYDivisor.Text.Trim() != "")
			{
				try
				{
					double divisor = double.Parse(txtYDivisor.Text.Trim());
					if(divisor <= 0)
					{
						toReturn += "\"Y-axis divisor\" variable must be greater than 0.\n\n";
					}
					else
					{
						writeSAS.ydivisor = divisor;
					}
				}
				catch
				{
					toReturn = toReturn + txtYDivisor.Text.Trim() + " is not a valid value for the y-divisor.\n\n";
				}
			}
			// anglelabel stores true for vertical labels, written as "yes". ReadInProgram reads it
			// back inverted, true for horizontal, as LoadTabs expects.
			writeSAS.anglelabel = rdbVertical.Checked;

			if(toReturn.Equals(""))
			{
				toReturn = "OK";
			}
			return toReturn;
		}

		private void RecordMiscChanges()
		{	
			//Number of trendX components:
			writeSAS.numtrendx = this.cbxNumTrendX.SelectedIndex;
			writeSAS.threegraphformat = rdbDefault.Checked;
			writeSAS.graphoutline = rdbOutlineYes.Checked;
			writeSAS.chfreq = rdbTS06.Checked;

			if(!chkYYColor.Checked)
			{
				writeSAS.yyonecolor = "no";
			}
			else
			{
				writeSAS.yyonecolor = cbxYYColor.SelectedItem.ToString().ToLower();
				if(this.cbxDashEvery.SelectedIndex > 0)
				{
					// Index 0 leaves dashevery unchanged. Index n stores n+1, so index 1 means
					// every 2.
					writeSAS.dashevery = this.cbxDashEvery.SelectedIndex+1;
				}
			}
		}

		private string RecordOutputChanges()
		{
			string toReturn = "";

			if(this.rdbIndivFiles.Checked)
			{
				//Individual file. Set the device type.
				int devtype = this.cbxIFFileType.SelectedIndex;
				if(devtype == 0)
				{
					writeSAS.devname = "gif";
				}
				else if(devtype == 1)
				{
					writeSAS.devname = "bmp";
				}
				else if(devtype == 2)
				{
					writeSAS.devname = "dib";
				}
				else if(devtype == 3)
				{
					writeSAS.devname = "jpeg";
				}
				else if(devtype == 4)
				{
					writeSAS.devname = "png";
				}
				else if(devtype == 5)
				{
					writeSAS.devname = "pdfc";
				}
				else if(devtype == 6)
				{
					writeSAS.devname = "pscolor";
					// Choosing PostScript as individual files clears psappend.
					writeSAS.psappend = "";
				}

				//Per Page
				if(this.rdbIFPPOne.Checked)
				{writeSAS.perpage = 1;}
				else if(this.rdbIFPPTwo.Checked)
				{writeSAS.perpage = 2;}
				else
				{writeSAS.perpage = 3;}

				if(this.chkIFIntermediate.Checked)
				{writeSAS.graphall = true;}
				else
				{writeSAS.graphall = false;}

				if(txtIFDirectory.Text.Trim().Equals(""))
				{
					// An empty output directory is reported but not stored; graphoutdir keeps its
					// previous value, which the file-name check below then uses.
					toReturn = "Enter a valid output directory.\n\n";
				}
				else
				{
					string toTest = txtIFDirectory.Text.Trim();
					try
					{
						DirectoryInfo oInfo = new DirectoryInfo(toTest);
						if(!oInfo.Exists)
						{
							DialogResult result = MessageBox.Show("The directory " + toTest + " does not exist. Create it?","Warning",MessageBoxButtons.YesNo);
							if(result == DialogResult.Yes)
							{	
								try
								{
									oInfo.Create();
								}
								catch
								{
									MessageBox.Show("Error in creating directory " + toTest);
									toReturn = toReturn + "The output directory " + toTest + " does not exist.\n\n";
								}
							}
							else
							{
								toReturn = toReturn + "The output directory " + toTest + " does not exist.\n\n";
							}
						}
						// A path containing ; ' or & is still stored in graphoutdir despite the
						// error message.
						char[] chars = {';','\'','&'};
						if(toTest.IndexOfAny(chars) > -1)
						{
							toReturn = toReturn + "The output directory " + toTest + " contains characters SAS cannot process.\n\n";
						}
					}
					catch
					{
						toReturn = toReturn + toTest + " is not a valid output directory.\n\n";
					}
					writeSAS.graphoutdir = toTest;
				}

				//File Name Stuff.
				if(this.rdbIFSeriesName.Checked)
				{
					writeSAS.graphfilename = "series";
				}
				else
				{
					string toTest = txtIFFileName.Text.Trim();
					if(toTest.Equals(""))
					{
						// An empty name is replaced by the default, and the text box is updated to
						// match.
						toTest = "X13Graphs";
						txtIFFileName.Text = "X13Graphs";
					}
					else
					{
						bool containsIllegalChars = false;
						// Underscores are the only non-alphanumeric characters allowed.
						foreach (char c in toTest)
						{
							if(!(char.IsLetterOrDigit(c) || c=='_'))
							{
								containsIllegalChars = true;
							}
						}
						if(containsIllegalChars)
						{
							toReturn+= "Filenames can contain only letters, numbers, and underscores.\n\n";
						}
					}

					try
					{
						string folder = writeSAS.graphoutdir;
						if(!folder.EndsWith("\\"))
						{
							folder+= "\\";
						}
						// The FileInfo only tests that folder plus name forms a legal path. No
						// .gif file is created.
						new FileInfo(folder + toTest +".gif");
						writeSAS.graphfilename = toTest;
					}
					catch
					{
						toReturn = toReturn + toTest + " is not a valid filename.\n\n";
					}
				}
			}
			else if(rdbOneFile.Checked)
			{
				if(rdbOFPostscript.Checked)
				{
					writeSAS.devname = "pscolor";
				}
				else
				{
					writeSAS.devname = "html";
				}
				//Per Page
				if(this.rdbOFPPOne.Checked)
				{writeSAS.perpage = 1;}
				else if(this.rdbOFPPTwo.Checked)
				{writeSAS.perpage = 2;}
				else
				{writeSAS.perpage = 3;}

				if(this.chkOFIntermediate.Checked)
				{writeSAS.graphall = true;}
				else
				{writeSAS.graphall = false;}

				if(txtOFDirectory.Text.Trim().Equals(""))
				{
					toReturn+= "Enter a valid output directory.\n\n";
				}
				else
				{
					string toTest = txtOFDirectory.Text.Trim();
					try
					{
						DirectoryInfo oInfo = new DirectoryInfo(toTest);
						if(!oInfo.Exists)
						{
							DialogResult result = MessageBox.Show("The directory " + toTest + " does not exist. Create it?","Warning",MessageBoxButtons.YesNo);
							if(result == DialogResult.Yes)
							{	
								try
								{
									oInfo.Create();
								}
								catch
								{
									MessageBox.Show("Error in creating directory " + toTest);
									toReturn = toReturn + "The output directory " + toTest + " does not exist.\n\n";
								}
							}
							else
							{
								toReturn = toReturn + "The output directory " + toTest + " does not exist.\n\n";
							}
						}
						char[] chars = {';','\'','&'};
						if(toTest.IndexOfAny(chars) > -1)
						{
							toReturn = toReturn+ "The output directory " + toTest + " contains characters SAS cannot process.\n\n";
						}
					}
					catch
					{
						toReturn = toReturn + toTest + " is not a valid output directory.\n\n";
					}
					writeSAS.graphoutdir = toTest;
				}

				//File Name Stuff.
				if(this.chkOFSeparate.Checked)
				{
					writeSAS.psappend = "series";
				}
				else
				{
					writeSAS.psappend = "append";

					// Unlike the individual-files branch, this text is not trimmed, so surrounding
					// spaces fail the character check.
					string toTest = txtOFFileName.Text;
					if(toTest.Trim().Equals(""))
					{
						toTest = "X13Graphs";
						txtOFFileName.Text = "X13Graphs";
					}
					else
					{
						bool containsIllegalChars = false;
						foreach (char c in toTest)
						{
							if(!(char.IsLetterOrDigit(c) || c=='_'))
							{
								containsIllegalChars = true;
							}
						}
						if(containsIllegalChars)
						{
							toReturn+= "Filenames can contain only letters, numbers, and underscores.\n\n";
						}
					}

					try
					{
						string folder = writeSAS.graphoutdir;
						if(!folder.EndsWith("\\"))
						{
							folder+= "\\";
						}
						new FileInfo(folder + toTest +".gif");
						writeSAS.graphfilename = toTest;
					}
					catch
					{
						toReturn = toReturn + toTest + " is not a valid filename.\n\n";
					}
				
				}

			}
			else if(rdbPrinter.Checked)
			{
				if(chkPDefault.Checked)
				{
					// The default printer skips the per-page choice, so perpage keeps its earlier
					// value.
					writeSAS.devname = "winprtc";
				}
				else
				{
					// An empty device name falls back to the default printer device.
					if(txtPDeviceName.Text.Trim().Equals(""))
					{
						writeSAS.devname = "winprtc";
					}
					else
					{
						writeSAS.devname = txtPDeviceName.Text.Trim();
					}
				
					//Per Page
					if(this.rdbSPPOne.Checked)
					{writeSAS.perpage = 1;}
					else if(this.rdbSPPTwo.Checked)
					{writeSAS.perpage = 2;}
					else
					{writeSAS.perpage = 3;}
				}
			}
			else if(rdbScreen.Checked)
			{
				writeSAS.devname = "win";

				// Screen output shares the per-page buttons with the printer option.
				if(this.rdbSPPOne.Checked)
				{writeSAS.perpage = 1;}
				else if(this.rdbSPPTwo.Checked)
				{writeSAS.perpage = 2;}
				else
				{writeSAS.perpage = 3;}
			}

			if(toReturn.Equals(""))
			{
				toReturn = "OK";
			}
			return toReturn;
		}
		
		
		#endregion
	}

}
