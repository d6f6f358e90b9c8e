using System;
using System.Reflection;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MOD_SIOM.Tests
{
	/// <summary>
	/// Does the host's part for the tests: the store's settings, a page shown in a form, and the answers to message boxes.
	/// </summary>
	static class Host
	{
		/// <summary>
		/// Puts "key=value" settings under [node] into the store of driver 1, makes the page of the group and shows it.
		/// </summary>
		public static DriverControl Open(DriverProperty property, string group, params string[] settings)
		{
			foreach (string setting in settings)
			{
				string[] pair = setting.Split('=');
				property.DriverAPIs(1)["[node]," + pair[0]] = pair[1];
			}
			DriverControl page = (DriverControl)property.NewGUI(1, group);
			Form form = new Form();
			form.Controls.Add(page);
			form.Show();
			return page;
		}

		public static T Get<T>(DriverControl page, string name) where T : Control
		{
			return (T)page.ControlGet(name);
		}

		/// <summary>
		/// Runs the action and answers each message box that it shows; returns how many it showed.
		/// </summary>
		public static int Answer(DialogResult result, Action action)
		{
			int count = 0;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Modal && form.DialogResult == DialogResult.None)
					{
						form.DialogResult = result;
						count++;
						break;
					}
				}
			};
			timer.Start();
			action();
			timer.Stop();
			timer.Dispose();
			return count;
		}

		/// <summary>
		/// Raises a control's event as the user's input would, e.g. "OnClick" or "OnLeave".
		/// </summary>
		public static void Raise(Control control, string method)
		{
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}
	}
}
