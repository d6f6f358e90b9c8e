// Stand-in for the host's driver-editing SDK, which can't be had here: the property store
// behind DriverControl.DriverAPIs, with the driver's defaults and the device's address codec.
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// String values under keys such as "[node],SlvAddr"; INI files hold them as "SlvAddr=2" under "[node]".
	/// </summary>
	public class DriverAPI
	{
		static readonly string[] s_Types = { "%M", "%S", "%I", "%Q", "%MW", "%KW", "%SW", "%IW", "%QW", "%IWS", "%QWS" };
		static readonly ushort[] s_Codes = { 0x80, 0x94, 0x98, 0x99, 0x00, 0x02, 0x04, 0x08, 0x09, 0x0a, 0x0b };

		internal Hashtable m_Default = new Hashtable();
		Hashtable m_Value;

		public DriverAPI(string strDefaultFile)
		{
			ReadIni(strDefaultFile, m_Default);
			m_Value = (Hashtable)m_Default.Clone();
		}

		public string this[string strKey]
		{
			get
			{
				// A device page asks for the model of its node.
				return (string)m_Value[(strKey == "dev,model") ? "[node],model" : strKey];
			}
			set { m_Value[strKey] = value; }
		}

		public void GetDefaultProperty(string strKey, out string strValue)
		{
			strValue = (string)m_Default[strKey];
		}

		/// <summary>
		/// Reads the values of an INI file into the store.
		/// </summary>
		public void Load(string strFile)
		{
			ReadIni(strFile, m_Value);
		}

		/// <summary>
		/// Writes the store to an INI file, one section after the other.
		/// </summary>
		public void Save(string strFile)
		{
			ArrayList keys = new ArrayList(m_Value.Keys);
			keys.Sort();
			using (StreamWriter writer = new StreamWriter(strFile))
			{
				string section = null;
				foreach (string key in keys)
				{
					int comma = key.IndexOf(',');
					if (key.Substring(0, comma) != section)
					{
						section = key.Substring(0, comma);
						writer.WriteLine(section);
					}
					writer.WriteLine(key.Substring(comma + 1) + "=" + m_Value[key]);
				}
			}
		}

		static void ReadIni(string strFile, Hashtable tbl)
		{
			string section = "";
			foreach (string raw in File.ReadAllLines(strFile))
			{
				string line = raw.Trim();
				int equal = line.IndexOf('=');
				if (line.StartsWith("["))
				{
					section = line;
				}
				else if (equal > 0)
				{
					tbl[section + "," + line.Substring(0, equal).Trim()] = line.Substring(equal + 1).Trim();
				}
			}
		}

		/// <summary>
		/// Parses a SoMachine address such as "%MW100" into the number (bytes 0-1) and the type code (bytes 2-3).
		/// </summary>
		/// <returns>0:OK / 1:not an address</returns>
		public int StringToDeviceItem(ushort usModel, string strText, out byte[] unit, bool bBit)
		{
			unit = null;
			Match match = Regex.Match(strText, "^(%[A-Za-z]+)([0-9]+)$");
			int index = match.Success ? Array.IndexOf(s_Types, match.Groups[1].Value.ToUpperInvariant()) : -1;
			ushort number;
			if (index < 0 || !ushort.TryParse(match.Groups[2].Value, out number))
			{
				return 1;
			}
			unit = new byte[] { (byte)number, (byte)(number >> 8), (byte)s_Codes[index], (byte)(s_Codes[index] >> 8) };
			return 0;
		}

		/// <summary>
		/// Writes a unit made by StringToDeviceItem back as normalised text.
		/// </summary>
		/// <returns>0:OK / 1:unknown type code</returns>
		public int DeviceItemToString(ushort usModel, byte[] unit, out string strText, bool bBit)
		{
			int index = Array.IndexOf(s_Codes, (ushort)(unit[2] | unit[3] << 8));
			strText = (index < 0) ? null : s_Types[index] + (unit[0] | unit[1] << 8);
			return (index < 0) ? 1 : 0;
		}
	}
}
