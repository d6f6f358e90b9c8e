/*
 * Creates this driver's editing controls by group name and answers summary and name queries
 * through them or through resources. NewGUI builds the control, then hands it the driver's API
 * object and its group, so the three device groups share DeviceControl and are told apart by
 * Group. GetPropertySummary builds a temporary control just to read its summary.
 */
using System;
using System.Text;

using System.Resources;
using System.Reflection;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MOD_SIOM
{
	/// <summary>
	/// Property の概要の説明です。
	/// </summary>
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty()
		{
		}

		/// <summary>
		/// 指定されたDriverIDで指定されたグループ名のコントロールを作る
		/// </summary>
		/// <param name="DriverID"></param>
		/// <param name="Group"></param>
		/// <returns></returns>
		public override IDriverControl NewGUI(uint DriverID, string Group)
		{
			IDriverControl	ctrl = null;
			if (Group == "guiportsio")
			{
				ctrl = new PortSIOControl();
			}
			else
			if (Group == "guimachinesio")
			{
				ctrl = new MachineSIOControl();
			}
			else
			if (Group == "guibitdevice")
			{
				ctrl = new DeviceControl();
			}
			else
			if (Group == "guiworddevice")
			{
				ctrl = new DeviceControl();
			}
			else
			if (Group == "guidsystemdevice")
			{
				ctrl = new DeviceControl();
			}

			// Unknown groups return null before the casts below, which expect a DriverControl.
			if (ctrl == null)
			{
				return null;
			}

			((DriverControl)ctrl).DriverAPIs = this.DriverAPIs(DriverID);
			((DriverControl)ctrl).Group = Group;

			return ctrl;
		}

		public override uint InQuiry(uint DriverID, string Key)
		{
			return base.InQuiry(DriverID, Key);
		}

		public override object GetPropertySummary(uint DriverID, string strKey)
		{
			DriverControl	ctrl = null;
			// Only the two summary keys build a control; any other key yields null.
			switch(strKey)
			{
				case "[node,summary]":
					ctrl = this.NewGUI(DriverID, "guimachinesio") as DriverControl;
				break;

				case "[sio,summary]":
					ctrl = this.NewGUI(DriverID, "guiportsio") as DriverControl;
				break;
			}
			if (ctrl == null)
			{
				return null;
			}
			return ctrl.GetSummary();
		}

		/// <summary>
		/// ドライバ名称を返す
		/// リソースファイルに同じ名称を登録しておく必要が有る
		/// </summary>
		/// <param name="DriverID"></param>
		/// <returns>名称</returns>
		public override object GetPropertyName(uint DriverID)
		{
			// GetType is not virtual, so base.GetType() still returns the runtime type; for this
			// class the base name becomes BradeVel.Drivers.MOD_SIOM.String.
			string			Basename = base.GetType().Namespace+".String";
			ResourceManager	resman = new ResourceManager(Basename, Assembly.GetExecutingAssembly());

			// GetString returns null when the key is absent from the resource set.
			return resman.GetString("Name");
		}

		public override object GetPropertyMakerName(uint DriverID)
		{
			string			Basename = base.GetType().Namespace+".String";
			ResourceManager	resman = new ResourceManager(Basename, Assembly.GetExecutingAssembly());

			return resman.GetString("MakerName");
		}
	}
}
