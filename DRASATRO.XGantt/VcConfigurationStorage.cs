/*
 * Keeps two text blobs and a dialog font, and serializes them under the keys "sIni", "sIfd" and
 * "sFont". Resgen reads a Unicode text file and the file beside it with the extension .ifd,
 * joining the lines of each with "\n". It then writes either this whole object into a .resources
 * file or the three values as separate entries into a .resx file. For .resources output, the
 * values read from the files are set on the instance only for the write, and the earlier values
 * are put back afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.Serialization;
using System.Text;

namespace DRASATRO.XGantt
{
	[Serializable]
	public sealed class VcConfigurationStorage : ISerializable
	{
		private string myIniString;
		private string myIfdString;
		private Font myDialogFont;
		private bool myIsDirty;

		#region Public-members
		/// <summary>
		/// Deserialization constructor. A stream without "sFont" makes GetValue throw
		/// SerializationException, which is caught so that such data still loads, with an 8-point
		/// "MS Sans Serif" font.
		/// </summary>
		public VcConfigurationStorage(SerializationInfo info, StreamingContext context)
		{
			myIniString = info.GetString("sIni");
			myIfdString = info.GetString("sIfd");
			try
			{
				myDialogFont = (Font)info.GetValue("sFont", typeof(Font));
			}
			catch (SerializationException)
			{
				myDialogFont = new Font("MS Sans Serif", 8);
			}

			myIsDirty = false;
		}
		public VcConfigurationStorage()
		{
			myIsDirty = false;
		}
		/// <summary>
		/// Writes the same three keys that the deserialization constructor reads back.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("sIni", myIniString);
			info.AddValue("sIfd", myIfdString);
			info.AddValue("sFont", myDialogFont);
		}

		// method to read the .ini-string
		public string getIniString()
		{
			return myIniString;
		}


		#region Internal-members
		internal void Resgen(string myFileName, string myOutputFileName, bool bOutputResX, Font dialogFont)
		{
			StringBuilder builder = new StringBuilder();
			StreamReader i;
			ResXResourceWriter writer2;
			ResourceWriter writerOutput;

			string line, ifdContent, ifdLine;
			string iniContent = null;
			Font myOldDialogFont;
			string myOldIfd;

			// get all current values
			ifdContent = null;
			// Snapshot taken before anything changes, so the values can be restored at the end.
			string myOldIni = getIniString();
			myOldIfd = getIfdString();
			myOldDialogFont = getDialogFont();

			// ini-file is present
			if (myFileName != null && myFileName.Length > 0)
			{
				i = null;
				try
				{
					i = new StreamReader(myFileName, Encoding.Unicode);
				}
				catch (Exception)
				{
					throw;
				}
				line = i.ReadLine();
				if (line != null)
				{
					do
					{
						// Every line, including the last, gets "\n", so a file holding "a" and "b"
						// on two lines yields "a\nb\n", and an empty file yields "".
						builder = builder.Append(line);
						builder = builder.Append("\n");
						line = i.ReadLine();
					} while (line != null);
				}
				i.Close();
				iniContent = builder.ToString();

				try
				{
					// The second file must exist beside the first: "C:\cfg\chart.ini" is paired
					// with "C:\cfg\chart.ifd". If opening it fails, the exception is rethrown
					// after the first reader has already been closed.
					i = new StreamReader(Path.ChangeExtension(myFileName, ".ifd"), Encoding.Unicode);
				}
				catch (Exception)
				{
					throw;
				}
				builder = new StringBuilder();
				ifdLine = i.ReadLine();
				if (ifdLine != null)
				{
					do
					{
						builder = builder.Append(ifdLine);
						builder = builder.Append("\n");
						ifdLine = i.ReadLine();
					} while (ifdLine != null);
				}
				i.Close();
				ifdContent = builder.ToString();
			}
				// no ini-file present
			else
			{
				// An empty name is treated like null, so later steps take the branches that use
				// the instance's current values.
				myFileName = null;
			}

			if (dialogFont == null)
			{
				dialogFont = new Font("MS Sans Serif", 8);
			}

			builder = new StringBuilder();
			// The extension is swapped, so "C:\out\chart.res" writes "C:\out\chart.resources" or
			// "C:\out\chart.resx".
			if (myOutputFileName != null)
			{
				builder.Append(Path.ChangeExtension(myOutputFileName, null));
			}
			else
			{
				// Without an output name, the file is "dgantt" plus the extension, relative to the
				// current directory.
				builder.Append("dgantt");
			}
			if (!bOutputResX)
			{
				builder = builder.Append(".resources");

				writerOutput = null;

				try
				{
					writerOutput = new ResourceWriter(builder.ToString());
				}
				catch (Exception)
				{
					throw;
				}
				// Without an input file, the instance is written with its current values and the
				// dialogFont argument is not used.
				if (myFileName != null)
				{
					// make sure and create .resources not depending on old data
					setIniString(iniContent);
					setIfdString(ifdContent);
					setDialogFont(dialogFont);
				}
				writerOutput.AddResource("ConfigurationStorageObject", this);
				// The restore below runs only after Close, so the written object carries the
				// values read from the files.
				writerOutput.Close();
			}
			else
			{
				builder = builder.Append(".resx");
				writer2 = null;
				try
				{
					writer2 = new ResXResourceWriter(builder.ToString());
				}
				catch (Exception)
				{
					throw;
				}
				if (myFileName == null)
				{
					// no ini-file given: use the current data
					iniContent = getIniString();
					ifdContent = getIfdString();
					dialogFont = getDialogFont();
				}
				writer2.AddResource("ConfigurationStorageIniString", iniContent);
				writer2.AddResource("ConfigurationStorageIfdString", ifdContent);
				writer2.AddResource("ConfigurationStorageDialogFont", dialogFont);
				writer2.Close();
			}

			// reset all old values
			if (myFileName != null)
			{
				setIniString(myOldIni);
				setIfdString(myOldIfd);
				setDialogFont(myOldDialogFont);
			}
		}

		internal void setIniString(string s)
		{
			myIniString = s;
		}

		internal void setIfdString(string s)
		{
			myIfdString = s;
		}

		internal string getIfdString()
		{
			return myIfdString;
		}

		internal void setDialogFont(Font font)
		{
			myDialogFont = font;
		}

		internal Font getDialogFont()
		{
			return myDialogFont;
		}
		#endregion
		#endregion
	}
}
