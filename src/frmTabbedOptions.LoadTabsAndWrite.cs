/*
 * Copies graph settings held in writeSAS between the options form and a SAS program. LoadTabs
 * resets every tab control and then sets it from the writeSAS fields, mapping stored codes to list
 * positions and falling back to fixed defaults for empty or unknown values. WriteOutProgram writes
 * the same settings as SAS %let assignments into the file at writeSAS.writeOutPath. It then adds
 * statements that redirect the SAS log, point the stored-macro library at the appl folder beside
 * the executable, and run %main. Both methods index colors up to 7 and ltypes and lwidths up to 6,
 * so those arrays must hold at least 8, 7 and 7 entries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace X12GraphBatch
{
	public partial class frmTabbedOptions : Form
	{
		/// <summary>
		/// Every SelectedIndex assignment here throws if the combo box holds fewer items than the
		/// index, so the lists must be filled before this runs. Sentinel values carry over from
		/// writeSAS: -9999 for the y-axis min and max, and 0 for the step and divisor, show as
		/// empty text.
		/// </summary>
		private void LoadTabs()
		{
   			txtDirectory.Text = "";
			lstProjectName.Items.Clear();

			// DirectoryInfo throws on a malformed path, and GetFiles throws on a folder that does
			// not exist; either way the catch blanks the directory box.
			if(!writeSAS.inptdir.Trim().Equals( "")){
				try{
					System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(writeSAS.inptdir);
					txtDirectory.Text = writeSAS.inptdir;
					if(dinfo.GetFiles("*.gmt").Length > 0 &&
							!writeSAS.inptfile.Trim().Equals(""))
					{
						// The project is matched in lower case, so the list items must be lower
						// case to be selected.
						string prname = writeSAS.inptfile.ToLower();
						if(lstProjectName.Items.Contains(prname))
						{
							lstProjectName.SelectedItem = prname;
						}
					}


				}catch{
					txtDirectory.Text = "";
				}
			}


			// substart and subend are "year.period" strings; only a value that splits into exactly
			// two parts on the dot is used, so "1998" alone or "1998.3.1" leaves the defaults.
			char[] splitchars = new char[1];
			splitchars[0] = '.';
			txtYearEnd.Text = "";
			txtYearStart.Text = "";
			cbxPeriodEnd.SelectedIndex = 0;
			cbxPeriodStart.SelectedIndex = 0;

			if(!writeSAS.substart.Equals( "")){
				string[] spanParts = writeSAS.substart.Split(splitchars);
				if(spanParts.Length == 2)
				{
					try{
						// If the year does not parse, the outer catch clears both the year and the
						// period; any non-format exception from the inner block also lands there.
						int yr = int.Parse(spanParts[0]);
						txtYearStart.Text = spanParts[0];
						try{
							yr = int.Parse(spanParts[1]);
							// A numeric period below 13 is the combo index directly, so "1998.3"
							// selects index 3; "1998.14" falls back to index 0.
							if(yr < 13)
								cbxPeriodStart.SelectedIndex = yr;
							else
								cbxPeriodStart.SelectedIndex = 0;
						}catch(System.FormatException ){
							// A non-numeric period is matched as a three-letter month name in any
							// case, so "1998.Mar" gives index 3; an unmatched text such as "q1"
							// leaves index 0.
							string period = spanParts[1].ToLower();
							int prd = 0;
							if(period.Equals("jan")) prd = 1;
							else if(period.Equals("feb")) prd = 2;
							else if(period.Equals("mar")) prd = 3;
							else if(period.Equals("apr")) prd = 4;
							else if(period.Equals("may")) prd = 5;
							else if(period.Equals("jun")) prd = 6;
							else if(period.Equals("jul")) prd = 7;
							else if(period.Equals("aug")) prd = 8;
							else if(period.Equals("sep")) prd = 9;
							else if(period.Equals("oct")) prd = 10;
							else if(period.Equals("nov")) prd = 11;
							else if(period.Equals("dec")) prd = 12;
							cbxPeriodStart.SelectedIndex = prd;
						}
					}catch{
						txtYearStart.Text = "";
						cbxPeriodStart.SelectedIndex = 0;
					}
				}
			}
			// The end of the span follows the same rules as the start above, applied to the
			// end-year box and end-period combo.
			if(!writeSAS.subend.Equals( "")){
				string[] spanParts = writeSAS.subend.Split(splitchars);
				if(spanParts.Length == 2)
				{
					try{
						int yr = int.Parse(spanParts[0]);
						txtYearEnd.Text = spanParts[0];
						try{
							yr = int.Parse(spanParts[1]);
							if(yr < 13)
								cbxPeriodEnd.SelectedIndex = yr;
							else
								cbxPeriodEnd.SelectedIndex = 0;
						}catch(System.FormatException ){
							string period = spanParts[1].ToLower();
							int prd = 0;
							if(period.Equals("jan")) prd = 1;
							else if(period.Equals("feb")) prd = 2;
							else if(period.Equals("mar")) prd = 3;
							else if(period.Equals("apr")) prd = 4;
							else if(period.Equals("may")) prd = 5;
							else if(period.Equals("jun")) prd = 6;
							else if(period.Equals("jul")) prd = 7;
							else if(period.Equals("aug")) prd = 8;
							else if(period.Equals("sep")) prd = 9;
							else if(period.Equals("oct")) prd = 10;
							else if(period.Equals("nov")) prd = 11;
							else if(period.Equals("dec")) prd = 12;
							cbxPeriodEnd.SelectedIndex = prd;
						}
					}catch{
						txtYearEnd.Text = "";
						cbxPeriodEnd.SelectedIndex = 0;
					}
				}
			}

			// WriteOutProgram uses the same -9999 sentinel to write an empty yaxmin, so the two
			// methods must agree on it.
			if(writeSAS.yaxmin == -9999)
				txtYaxMin.Text = "";
			else
				txtYaxMin.Text = writeSAS.yaxmin.ToString();

			if(writeSAS.yaxmax == -9999)
				txtYaxMax.Text = "";
			else
				txtYaxMax.Text = writeSAS.yaxmax.ToString();

			if(writeSAS.yaxby == 0)
				txtYaxBy.Text = "";
			else
				txtYaxBy.Text = writeSAS.yaxby.ToString();

			if(writeSAS.ydivisor == 0)
				txtYDivisor.Text = "";
			else
				txtYDivisor.Text = writeSAS.ydivisor.ToString();

			// A true anglelabel selects horizontal labels; false selects vertical.
			if(writeSAS.anglelabel)
				rdbHorizontal.Checked = true;
			else
				rdbVertical.Checked = true;
			// Entries 0 to 6 feed cbxColor0 to cbxColor6 and entry 7 feeds cbxColorg. The position
			// in colorcodes is used as the combo index, so colorcodes must list codes in the same
			// order as the combo items. Empty or unknown codes select a fixed named colour.
			string[] colors = writeSAS.colors;

			if(colors[0].Equals("") || !colorcodes.Contains( colors[0]))
				cbxColor0.SelectedItem = "Black";
			else
				cbxColor0.SelectedIndex = colorcodes.IndexOf(colors[0]);

			if(colors[1].Equals("") || !colorcodes.Contains( colors[1]))
				cbxColor1.SelectedItem = "Blue";
			else
				cbxColor1.SelectedIndex = colorcodes.IndexOf(colors[1]);

			if(colors[2].Equals("") || !colorcodes.Contains( colors[2]))
				cbxColor2.SelectedItem = "Green";
			else
				cbxColor2.SelectedIndex = colorcodes.IndexOf(colors[2]);

			if(colors[3].Equals("") || !colorcodes.Contains( colors[3]))
				cbxColor3.SelectedItem = "Orange";
			else
				cbxColor3.SelectedIndex = colorcodes.IndexOf(colors[3]);

			if(colors[4].Equals("") || !colorcodes.Contains( colors[4]))
				cbxColor4.SelectedItem = "Brown";
			else
				cbxColor4.SelectedIndex = colorcodes.IndexOf(colors[4]);

			if(colors[5].Equals("") || !colorcodes.Contains( colors[5]))
				cbxColor5.SelectedItem = "Pink";
			else
				cbxColor5.SelectedIndex = colorcodes.IndexOf(colors[5]);

			if(colors[6].Equals("") || !colorcodes.Contains( colors[6]))
				cbxColor6.SelectedItem = "Red";
			else
				cbxColor6.SelectedIndex = colorcodes.IndexOf(colors[6]);

			if(colors[7].Equals("") || !colorcodes.Contains( colors[7]))
				cbxColorg.SelectedItem = "Black";
			else
				cbxColorg.SelectedIndex = colorcodes.IndexOf(colors[7]);

			// Each line type's position in lineTypeCodes is its combo index. The fallback indexes
			// differ per line (0, 3, 6, 1, 4, 2, 5), so defaulted lines still get distinct styles.
			int[] ltypes = writeSAS.ltypes;

			if(lineTypeCodes.Contains(ltypes[0]))
				cbxLType1.SelectedIndex = lineTypeCodes.IndexOf(ltypes[0]);
			else
				cbxLType1.SelectedIndex = 0;
			if(lineTypeCodes.Contains(ltypes[1]))
				cbxLType2.SelectedIndex = lineTypeCodes.IndexOf(ltypes[1]);
			else
				cbxLType2.SelectedIndex = 3;
			if(lineTypeCodes.Contains(ltypes[2]))
				cbxLType3.SelectedIndex = lineTypeCodes.IndexOf(ltypes[2]);
			else
				cbxLType3.SelectedIndex = 6;
			if(lineTypeCodes.Contains(ltypes[3]))
				cbxLType4.SelectedIndex = lineTypeCodes.IndexOf(ltypes[3]);
			else
				cbxLType4.SelectedIndex = 1;
			if(lineTypeCodes.Contains(ltypes[4]))
				cbxLType5.SelectedIndex = lineTypeCodes.IndexOf(ltypes[4]);
			else
				cbxLType5.SelectedIndex = 4;
			if(lineTypeCodes.Contains(ltypes[5]))
				cbxLType6.SelectedIndex = lineTypeCodes.IndexOf(ltypes[5]);
			else
				cbxLType6.SelectedIndex = 2;
			if(lineTypeCodes.Contains(ltypes[6]))
				cbxLTypeg.SelectedIndex = lineTypeCodes.IndexOf(ltypes[6]);
			else
				cbxLTypeg.SelectedIndex = 5;
			// Widths 1 to 3 map to index width - 1, so a width of 3 selects index 2. Zero,
			// negative or larger values select index 1.
			int[] lwidths = writeSAS.lwidths;

			if(lwidths[0] <= 0 || lwidths[0] > 3)
				cbxLW1.SelectedIndex = 1;
			else
				cbxLW1.SelectedIndex = lwidths[0] - 1;
			if(lwidths[1] <= 0 || lwidths[1] > 3)
				cbxLW2.SelectedIndex = 1;
			else
				cbxLW2.SelectedIndex = lwidths[1] - 1;
			if(lwidths[2] <= 0 || lwidths[2] > 3)
				cbxLW3.SelectedIndex = 1;
			else
				cbxLW3.SelectedIndex = lwidths[2] - 1;
			if(lwidths[3] <= 0 || lwidths[3] > 3)
				cbxLW4.SelectedIndex = 1;
			else
				cbxLW4.SelectedIndex = lwidths[3] - 1;
			if(lwidths[4] <= 0 || lwidths[4] > 3)
				cbxLW5.SelectedIndex = 1;
			else
				cbxLW5.SelectedIndex = lwidths[4] - 1;
			if(lwidths[5] <= 0 || lwidths[5] > 3)
				cbxLW6.SelectedIndex = 1;
			else
				cbxLW6.SelectedIndex = lwidths[5] - 1;
			if(lwidths[6] <= 0 || lwidths[6] > 3)
				cbxLWN.SelectedIndex = 1;
			else
				cbxLWN.SelectedIndex = lwidths[6] - 1;

			txtSubtitle.Text = writeSAS.subtitle;
			txtSubtitle2.Text = writeSAS.subtitle2;

			// "centb" in any case selects index 0. Other names are recased to a leading capital
			// with the rest lower, and any "amt" is then upper-cased, so "FOOAMT" becomes "FooAMT"
			// before it is looked up. A name not in the list selects index 3, and an empty setting
			// selects index 5.
			if(!writeSAS.font1.Equals( "")){
				string fontName = writeSAS.font1.Trim();
				if(fontName.ToLower().Equals("centb"))
					cbxFont1.SelectedIndex = 0;
				else{
					fontName = fontName.Substring(0,1).ToUpper() + fontName.Substring(1).ToLower();
					if(fontName.IndexOf("amt") > -1)
					{
						fontName = fontName.Replace("amt", "AMT");
					}
					if(cbxFont1.Items.Contains(fontName))
						cbxFont1.SelectedItem = fontName;
					else
						cbxFont1.SelectedIndex = 3;
				}
			}else
				cbxFont1.SelectedIndex = 5;
			// The same fallback indexes as font1: an unknown font2 shows index 3, an empty one
			// index 5.
			if(!writeSAS.font2.Equals( "")){
				string fontName = writeSAS.font2.Trim();
				if(fontName.ToLower().Equals("centb"))
					cbxFont2.SelectedIndex = 0;
				else{
					fontName = fontName.Substring(0,1).ToUpper() + fontName.Substring(1).ToLower();

					if(fontName.IndexOf("amt") > -1)
					{
						fontName = fontName.Replace("amt", "AMT");
					}

					if(cbxFont2.Items.Contains(fontName))
						cbxFont2.SelectedItem = fontName;
					else
						cbxFont2.SelectedIndex = 3;
				}
			}else
				cbxFont2.SelectedIndex = 5;
			// Font and spectrum sizes are shown as their numeric text, with no range check.
			txtFontSize.Text = writeSAS.fontsize.ToString();
			txtSpectrumSize.Text = writeSAS.spectsize.ToString();

			// Only the exact lower-case values "no", "yes" and "all" check a button; anything else
			// leaves the footnote buttons unchanged.
			if(writeSAS.printfootnotes.Equals("no"))
				rdbFNNo.Checked = true;
			else if(writeSAS.printfootnotes.Equals("yes"))
				rdbFNYes.Checked = true;
			else if(writeSAS.printfootnotes.Equals("all"))
				rdbFNAll.Checked = true;

			// Values 1 to 12 are the combo index directly; 0 and out-of-range values leave index
			// 0.
			cbxNumTrendX.SelectedIndex = 0;
			if(writeSAS.numtrendx > 0 && writeSAS.numtrendx < 13)
				cbxNumTrendX.SelectedIndex = writeSAS.numtrendx;

			rdbDefault.Checked = writeSAS.threegraphformat;

			// gridlinemo follows the same 1 to 12 mapping; WriteOutProgram writes 0 as an empty
			// value.
			if(writeSAS.gridlinemo > 0 && writeSAS.gridlinemo < 13)
				cbxGridlineMo.SelectedIndex = writeSAS.gridlinemo;
			else
				cbxGridlineMo.SelectedIndex = 0;

			rdbOutlineNo.Checked = writeSAS.graphoutline;
			rdbOutlineYes.Checked = !writeSAS.graphoutline;

			rdbTS06.Checked = writeSAS.chfreq;

			// Only the exact text "no" unchecks the box. Any other value checks it, and green,
			// gray and red (in any case) pick indexes 2, 1 and 3; other colours keep index 0.
			string yyColor = writeSAS.yyonecolor;

			cbxYYColor.SelectedIndex = 0;
			if(yyColor.Equals("no"))
				chkYYColor.Checked = false;
			else
			{
				chkYYColor.Checked = true;
				if(yyColor.ToLower().Equals("green"))
					cbxYYColor.SelectedIndex = 2;
				else if(yyColor.ToLower().Equals("gray"))
					cbxYYColor.SelectedIndex = 1;
				else if(yyColor.ToLower().Equals("red"))
					cbxYYColor.SelectedIndex = 3;
			}

			int dashEvery = writeSAS.dashevery;
			cbxDashEvery.SelectedIndex = 0;
			// Only 2 to 10 are mapped, at index dashEvery - 1; 1 and out-of-range values both show
			// index 0.
			if(dashEvery > 1 && dashEvery < 11)
			     cbxDashEvery.SelectedIndex = dashEvery - 1;

			// The output choices are reset to screen output and default names here, so settings
			// from an earlier load do not survive; the device checks below then override them.
			rdbScreen.Checked = true;

			txtIFFileName.Text = "X13Graphs";
			txtOFFileName.Text = "X13Graphs";
			txtIFDirectory.Text = "";
			txtOFDirectory.Text = "";

			rdbSPPOne.Checked = true;
			rdbIFPPOne.Checked = true;
			rdbOFPPOne.Checked = true;

			chkPDefault.Checked = true;
			txtPDeviceName.Text = "";
			rdbIFSeriesName.Checked = true;
            cbxIFFileType.SelectedIndex = 0;
            chkOFSeparate.Checked = false;
            rdbOFPostscript.Checked = true;

           // Raster and PDF devices mean individual files. "ps", "pscolor" and "html" mean one
           // combined file only when psappend is "append" or "series", and individual files
           // otherwise. "win" keeps screen output. Any other device is treated as a printer:
           // "winprtc" keeps the default printer, and any other name is shown as the printer
           // device name.
           if(!writeSAS.devname.Equals( "")){

        		string device = writeSAS.devname.ToLower();


				if(device.StartsWith( "gif") ||
						device.Equals( "sasbmp") ||
						device.StartsWith( "bmp") ||
						device.Equals( "dib") ||
						device.Equals( "jpeg") ||
						device.Equals( "png") ||
						device.Equals( "pdf") ||
						device.Equals( "pdfc")){
					rdbIndivFiles.Checked = true;
				}
				else if(device.Equals("ps") ||
							device.Equals( "pscolor") ||
							device.Equals( "html")){
					if(writeSAS.psappend.Equals( "append") ||
							writeSAS.psappend.Equals( "series"))
						rdbOneFile.Checked = true;
					else
						rdbIndivFiles.Checked = true;

				}else if(!device.Equals("win")){

					rdbPrinter.Checked = true;
					if(!device.Equals("winprtc")){
						chkPDefault.Checked = false;
						txtPDeviceName.Text = device;
					}
				}
			}

			// Per-page counts of 2 or 3 are applied to all three output groups; any other value
			// keeps the one-per-page defaults set above.
			if(writeSAS.perpage == 2)
			{
				rdbIFPPTwo.Checked = true;
				rdbSPPTwo.Checked = true;
				rdbOFPPTwo.Checked = true;
			}
			else if(writeSAS.perpage == 3)
			{
				rdbIFPPThree.Checked = true;
				rdbOFPPThree.Checked = true;
				rdbSPPThree.Checked = true;
			}

			if(writeSAS.graphall)
			{
				chkIFIntermediate.Checked = true;
				chkOFIntermediate.Checked = true;
			}
			else
			{
				chkIFIntermediate.Checked = false;
				chkOFIntermediate.Checked = false;
			}

			// With no explicit output directory, the folder is built from the input directory plus
			// graphoutfolder, or "graphs" when that is empty, so "C:\data" becomes
			// "C:\data\graphs". FullName normalises the path, and a path that cannot be parsed
			// leaves both boxes empty.
			if(writeSAS.graphoutdir.Equals( "")){
				if(!writeSAS.inptdir.Equals( "")){
					string folder = writeSAS.inptdir.Trim();
					if(!folder.EndsWith("\\"))
						folder += "\\";
					if(writeSAS.graphoutfolder.Equals( ""))
						folder += "graphs";
					else
						folder += writeSAS.graphoutfolder.Trim();
					try{
						System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(folder);
						txtIFDirectory.Text = dinfo.FullName;
						txtOFDirectory.Text = dinfo.FullName;
       					}catch{
					}
				}
			}
			else{
				string folder = writeSAS.graphoutdir;

				try{
					System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(folder);
					txtIFDirectory.Text = dinfo.FullName;
					txtOFDirectory.Text = dinfo.FullName;
       				}catch{
				}
			}

			// The test order matters: "sasbmp" contains "bmp" and maps to index 1, and "pdfc"
			// contains "pdf" and maps to index 5. A "ps" device that reaches here without append
			// falls through to index 6.
			if(rdbIndivFiles.Checked){
				string device = writeSAS.devname.ToLower();
				if(device.Contains("gif"))
					cbxIFFileType.SelectedIndex = 0;
				else if(device.Contains("bmp"))
					cbxIFFileType.SelectedIndex = 1;
				else if(device.Equals("dib"))
					cbxIFFileType.SelectedIndex = 2;
				else if(device.Equals("jpeg"))
					cbxIFFileType.SelectedIndex = 3;
				else if(device.Equals("png"))
					cbxIFFileType.SelectedIndex = 4;
				else if(device.Contains("pdf"))
					cbxIFFileType.SelectedIndex = 5;
				else if(device.StartsWith("ps"))
					cbxIFFileType.SelectedIndex = 6;

				// "series" and empty both keep the default file name; any other name is treated as
				// user-chosen and copied into both name boxes.
				if(!writeSAS.graphfilename.Equals( "series") && !writeSAS.graphfilename.Equals( "")){
					rdbIFUserName.Checked = true;
					txtIFFileName.Text = writeSAS.graphfilename;
					txtOFFileName.Text = writeSAS.graphfilename;
				}

			}else if(rdbOneFile.Checked){
				// A psappend of "series" means one file per series, shown by the separate-files
				// check box.
				if(writeSAS.psappend.Equals("series"))
					chkOFSeparate.Checked = true;
				if(!writeSAS.graphfilename.Equals( "series") && !writeSAS.graphfilename.Equals( "")){
					txtOFFileName.Text = writeSAS.graphfilename;
					txtIFFileName.Text = writeSAS.graphfilename;
				}
				if(writeSAS.devname.ToLower().Equals("html")){
					rdbOFHtml.Checked = true;
				}
			}
		}

		/// <summary>
		/// The file at writeOutPath is overwritten. writeSAS.x13gappl is replaced with the appl
		/// folder beside the running assembly, ending in a backslash, before anything is written.
		/// </summary>
		private void WriteOutProgram()
		{
			string codeBase = Assembly.GetExecutingAssembly().Location;

			System.IO.FileInfo fileInf = new System.IO.FileInfo( codeBase);
			string workingDirectory = fileInf.DirectoryName + "\\appl\\";

			writeSAS.x13gappl = workingDirectory;

			System.IO.StreamWriter sw =  new System.IO.StreamWriter(writeSAS.writeOutPath, false );
			sw.WriteLine("*X-13-Graph (Batch Version 2014);" );
			// x13gappl ends with a backslash, so the SAS references built on it below need no
			// separator of their own.
			sw.WriteLine("%let x13gappl = " + writeSAS.x13gappl + ";");
			sw.WriteLine("%let inptfile = " + writeSAS.inptfile + ";");
			sw.WriteLine("%let inptdir = " + writeSAS.inptdir + ";");

			sw.WriteLine("%let perpage = " + writeSAS.perpage + ";");

			sw.WriteLine("%let devname = " + writeSAS.devname + ";");

			//$graphfilename
			sw.WriteLine("%let graphfilename = " + writeSAS.graphfilename + ";");

			//$graphoutfolder
			sw.WriteLine("%let graphoutfolder = " + writeSAS.graphoutfolder + ";");

			//$graphoutdir
			sw.WriteLine("%let graphoutdir = " + writeSAS.graphoutdir + ";");

			//$psappend
			sw.WriteLine("%let psappend = " + writeSAS.psappend + ";");


			sw.WriteLine("%let substart = " + writeSAS.substart + ";");
			sw.WriteLine("%let subend = " + writeSAS.subend + ";");

			string[] colors = writeSAS.colors;

			sw.WriteLine("%let color0 = " + colors[0] + ";");
			sw.WriteLine("%let color1 = " + colors[1] + ";");
			sw.WriteLine("%let color2 = " + colors[2] + ";");
			sw.WriteLine("%let color3 = " + colors[3] + ";");
			sw.WriteLine("%let color4 = " + colors[4] + ";");
			sw.WriteLine("%let color5 = " + colors[5] + ";");
			sw.WriteLine("%let color6 = " + colors[6] + ";");
			sw.WriteLine("%let colorg = " + colors[7] + ";");

			//$ltype

			int[] ltypes = writeSAS.ltypes;

			sw.WriteLine("%let ltype1 = " + ltypes[0] + ";");
			sw.WriteLine("%let ltype2 = " + ltypes[1] + ";");
			sw.WriteLine("%let ltype3 = " + ltypes[2] + ";");
			sw.WriteLine("%let ltype4 = " + ltypes[3] + ";");
			sw.WriteLine("%let ltype5 = " + ltypes[4] + ";");
			sw.WriteLine("%let ltype6 = " + ltypes[5] + ";");
			sw.WriteLine("%let ltypeg = " + ltypes[6] + ";");

			//$lw

			int[] lwidths = writeSAS.lwidths;

			sw.WriteLine("%let lw1 = " + lwidths[0] + ";");
			sw.WriteLine("%let lw2 = " + lwidths[1] + ";");
			sw.WriteLine("%let lw3 = " + lwidths[2] + ";");
			sw.WriteLine("%let lw4 = " + lwidths[3] + ";");
			sw.WriteLine("%let lw5 = " + lwidths[4] + ";");
			sw.WriteLine("%let lw6 = " + lwidths[5] + ";");
			sw.WriteLine("%let lwn = " + lwidths[6] + ";");

			//$subtitle
			sw.WriteLine("%let subtitle = %nrstr(" + writeSAS.subtitle + "); ");

			//$subtitle2
			sw.WriteLine("%let subtitle2 = %nrstr(" + writeSAS.subtitle2 + "); ");

			//$font1

			sw.WriteLine("%let font1 = " + writeSAS.font1 + ";");
			sw.WriteLine("%let font2 = " + writeSAS.font2 + ";");

			sw.WriteLine("%let fontsize = " + writeSAS.fontsize + ";");
			sw.WriteLine("%let spectsize = " + writeSAS.spectsize + ";");

			// Any printfootnotes value other than "no" or "all" is written as "yes", so an unset
			// value becomes "yes" in the program.
			if(writeSAS.printfootnotes == "no")
				sw.WriteLine("%let printfootnotes = no;");
			else if(writeSAS.printfootnotes == "all")
				sw.WriteLine("%let printfootnotes = all;");
			else
				sw.WriteLine("%let printfootnotes = yes;");

			// The -9999 and 0 sentinels become empty macro values, which SAS receives as unset
			// rather than as numbers.
			if(writeSAS.yaxmin == -9999)
				sw.WriteLine("%let yaxmin = ;");
			else
				sw.WriteLine("%let yaxmin = " + writeSAS.yaxmin + ";");
			if(writeSAS.yaxmax == -9999)
				sw.WriteLine("%let yaxmax = ;");
			else
				sw.WriteLine("%let yaxmax = " + writeSAS.yaxmax + ";");

			if(writeSAS.yaxby == 0)
				sw.WriteLine("%let yaxby = ;");
			else
				sw.WriteLine("%let yaxby = " + writeSAS.yaxby + ";");
			if(writeSAS.ydivisor == 0)
				sw.WriteLine("%let ydivisor = ;");
			else
				sw.WriteLine("%let ydivisor = " + writeSAS.ydivisor + ";");
			if(writeSAS.anglelabel)
				sw.WriteLine("%let anglelabel = yes;");
			else
				sw.WriteLine("%let anglelabel = ;");
			if(writeSAS.gridlinemo == 0)
				sw.WriteLine("%let gridlinemo = ;");
			else
				sw.WriteLine("%let gridlinemo = " + writeSAS.gridlinemo + ";");

			// numtrendx is written as is, including 0, unlike gridlinemo. The flag after it is
			// written as 2 when set and 1 otherwise.
			sw.WriteLine("%let numtrendx = " + writeSAS.numtrendx + ";");

			//threegraphformat

			if(writeSAS.threegraphformat)
				sw.WriteLine("%let threegraphformat = 2;");
			else
				sw.WriteLine("%let threegraphformat = 1;");

			if(writeSAS.graphall)
				sw.WriteLine("%let graphall = yes;");
			else
				sw.WriteLine("%let graphall = no;");

			if(writeSAS.graphoutline)
				sw.WriteLine("%let graphoutline = yes;");
			else
				sw.WriteLine("%let graphoutline = no;");

			// chfreq is written as yes or no rather than as a C# boolean.
			if(writeSAS.chfreq == false)
				sw.WriteLine("%let chfreq = no;");
			else
				sw.WriteLine("%let chfreq = yes;");

			sw.WriteLine("%let yyonecolor = " + writeSAS.yyonecolor + ";");

			sw.WriteLine("%let dashevery = " + writeSAS.dashevery.ToString() + ";");

			// ftddirectory and ftdpubdataset are fields of the form, not of writeSAS.
			sw.WriteLine("%let ftddir = " + ftddirectory + ";");
			sw.WriteLine("%let ftddata = " + ftdpubdataset + ";");

			sw.WriteLine("ods listing;");

			// Cutting workingDirectory at its last "\appl" gives the executable's folder; for
			// example, "C:\X13G\appl\" becomes "C:\X13G". If that folder equals the settings
			// directory (ignoring case), the log goes inside the appl folder: SAS's period ends
			// the macro reference, giving "C:\X13G\appl\X13GBatLog.sas". Otherwise the log goes
			// into the settings directory.
			if(workingDirectory.Remove(workingDirectory.LastIndexOf("\\appl")).ToLower().Equals( sSettingsDirectory.ToLower())){
				sw.WriteLine("proc printto new log=\"&x13gappl.X13GBatLog.sas\"; run;");
			}else
				sw.WriteLine("proc printto new log=\"" + sSettingsDirectory + "\\X13GBatLog.sas\"; run;");

			// This is the switch to turn the macro debugger on.
			sw.WriteLine("options mprint mlogic;");

			// This is where the compiled version of X-13Graph is stored.
			sw.WriteLine("libname x13gappl \"&x13gappl\";");

			// This must follow the libname statement, because sasmstore names that library as the
			// place SAS loads compiled macros from.
			sw.WriteLine("options mstored sasmstore=x13gappl;");

			// glsdir keeps a copy of the raw input directory. Both values are then passed through
			// %dirslash, which has to resolve from the stored macro library set up above.
			sw.WriteLine("%let glsdir = &inptdir ;");
			sw.WriteLine("%let inptdir = %dirslash(&inptdir) ;");
			sw.WriteLine("%let glsdir = %dirslash(&glsdir) ;");
			// %main runs with the SAS log redirected. The bare proc printto then restores the
			// default log before %put lists every global macro variable.
			sw.WriteLine("%main; run;");
			sw.WriteLine("proc printto; run;");
			sw.WriteLine("%put _global_;");
			// Close flushes the buffered lines; an exception before this point leaves the file
			// incomplete.
			sw.Close();
		}


	}
}
