// The host's part and no more: opens the driver's page for a group in a dialog, as the screen editor does.
// Example.exe GROUP SETTINGS.ini
using System;
using System.IO;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Example
{
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			// Expects the group name first and the settings file second; both must be given.
			string strGroup = args[0];
			string strFile = args[1];
			Drivers.MOD_SIOM.DriverProperty property = new Drivers.MOD_SIOM.DriverProperty();
			// Driver 1's store is made once from Default.ini beside the driver assembly, and the
			// page shares this same object.
			DriverAPI api = property.DriverAPIs(1);
			// Without the file the defaults stay, and OK creates the file through Save.
			if (File.Exists(strFile))
			{
				api.Load(strFile);
			}

			// Null covers both a group without a page and a page that is not a DriverControl.
			DriverControl page = property.NewGUI(1, strGroup) as DriverControl;
			if (page == null)
			{
				Console.Error.WriteLine("The driver has no page for the group " + strGroup);
				return 1;
			}
			// A device page is set up from the node's model, which the indexer reads from
			// "[node],model"; other pages load their controls from the store.
			DeviceControl device = page as DeviceControl;
			if (device != null)
			{
				device.ControlInitialize(strGroup, Convert.ToUInt16(api["dev,model"]), "");
			}
			else
			{
				page.DoDataExchange(false);
			}

			Form dialog = new Form();
			dialog.Text = property.GetPropertyName(1) + " - " + property.GetPropertyMakerName(1);
			Button ok = new Button();
			ok.Text = "OK";
			// With a 400-pixel-wide page, OK spans 230 to 310 and Cancel 315 to 395.
			ok.SetBounds(page.Width - 170, page.Bottom + 8, 80, 25);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(page.Width - 85, page.Bottom + 8, 80, 25);
			dialog.Controls.AddRange(new Control[] { page, ok, cancel });
			dialog.ClientSize = new System.Drawing.Size(page.Width, page.Bottom + 40);
			dialog.AcceptButton = ok;
			dialog.CancelButton = cancel;
			ok.Click += delegate
			{
				if (device != null)
				{
					Console.WriteLine(page.ControlGet("ComboDeviceType").Text + device.Separator + page.ControlGet("EditAddress").Text);
				}
				else
				{
					// A settings page that refuses its values keeps the dialog open.
					if (page.DoDataExchange(true) != 0)
					{
						return;
					}
					// The store now holds the page's values, which Save writes out and the
					// summaries read.
					api.Save(strFile);
					Console.Write(property.GetPropertySummary(1, "[node,summary]"));
					Console.Write(property.GetPropertySummary(1, "[sio,summary]"));
				}
				dialog.Close();
			};
			Application.Run(dialog);
			return 0;
		}
	}
}
