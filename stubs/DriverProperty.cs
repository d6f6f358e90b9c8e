// Stand-in for the host's driver-editing SDK, which can't be had here.
using System.Collections;
using System.IO;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// What the host calls on a driver; each driver id has one property store, made from the
	/// Default.ini beside the driver's DLL.
	/// </summary>
	public class DriverProperty
	{
		Hashtable m_APIs = new Hashtable();

		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		/// <summary>
		/// The number that the store holds under Key, 0 where it holds none.
		/// </summary>
		public virtual uint InQuiry(uint DriverID, string Key)
		{
			uint value;
			return uint.TryParse(DriverAPIs(DriverID)[Key], out value) ? value : 0;
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(uint DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID)
		{
			return null;
		}

		public DriverAPI DriverAPIs(uint DriverID)
		{
			if (m_APIs[DriverID] == null)
			{
				m_APIs[DriverID] = new DriverAPI(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Default.ini"));
			}
			return (DriverAPI)m_APIs[DriverID];
		}
	}
}
