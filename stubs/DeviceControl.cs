// Stand-in for the host's driver-editing SDK, which can't be had here.
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// A device address page: a device type that can be chosen or typed, and an address.
	/// </summary>
	public class DeviceControl : DriverControl
	{
		/// <summary>type code to type text; the driver makes it</summary>
		protected Hashtable m_Tbl;

		public DeviceControl()
		{
			ComboBox cmb = new ComboBox();
			cmb.Name = "ComboDeviceType";
			cmb.SetBounds(0, 0, 80, 21);
			TextBox edit = new TextBox();
			edit.Name = "EditAddress";
			edit.SetBounds(88, 0, 100, 21);
			Controls.Add(cmb);
			Controls.Add(edit);
		}

		/// <summary>
		/// What the host puts between the type text and the number.
		/// </summary>
		public string Separator { get; private set; }

		public void SetSeparator(string strSeparator)
		{
			Separator = strSeparator;
		}

		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}
	}
}
