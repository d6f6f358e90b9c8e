/*
 * Checks the device address page. Each test stores a node model, opens the group's page in a shown
 * form, calls ControlInitialize with the same model, and reads the type combo, the address box and
 * the separator. The expected lists show the model choosing among three syntaxes: a list of digits
 * for the address mode, IEC 61131 types and SoMachine types. Choosing a type is expected to
 * rewrite the address box.
 */
using System.Linq;
using System.Windows.Forms;

using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MOD_SIOM.Tests
{
	public class DeviceControlTests
	{
		DriverProperty property = new DriverProperty();

		DeviceControl Open(string group, ushort model)
		{
			// The model is stored as three decimal digits, so 0x40 becomes "064".
			DeviceControl page = (DeviceControl)Host.Open(property, group, "model=" + string.Format("{0:D3}", model));
			page.ControlInitialize(group, model, "");
			return page;
		}

		static string[] Types(DeviceControl page)
		{
			// Types reads the combo's items, so a test sees the whole list the page offered, not
			// just the selection.
			return Host.Get<ComboBox>(page, "ComboDeviceType").Items.Cast<string>().ToArray();
		}

		[Fact]
		public void ControlInitialize_FillsTheTypesOfTheGroupInTheSyntaxAndSetsTheSeparator()
		{
			DeviceControl page = Open("guiworddevice", 0x40);

			Assert.Equal(new string[] { "%MW", "%KW", "%SW", "%IW", "%QW", "%IWS", "%QWS" }, Types(page));
			Assert.Equal(".", page.Separator);
		}

		[Fact]
		public void ControlInitialize_SoMachineGoesOverIEC61131_AndNeitherGivesTheAddressMode()
		{
			DeviceControl addressMode = Open("guibitdevice", 0x00);
			Assert.Equal(new string[] { "0", "1", "3", "4" }, Types(addressMode));
			Assert.Equal(",", addressMode.Separator);

			DeviceControl iec = Open("guibitdevice", 0x02);
			Assert.Equal(new string[] { "%M", "%MW" }, Types(iec));
			Assert.Equal(":X", iec.Separator);

			DeviceControl soMachine = Open("guibitdevice", 0x42);
			Assert.Equal(11, Types(soMachine).Length);
			Assert.Equal(".", soMachine.Separator);

			Assert.Equal(new string[] { "4" }, Types(Open("guidsystemdevice", 0x00)));
			Assert.Equal(new string[] { "%MW" }, Types(Open("guidsystemdevice", 0x02)));
		}

		[Fact]
		public void ChoosingATypeInTheSoMachineSyntax_PutsTheNormalisedTypeAndTheFirstAddress()
		{
			DeviceControl page = Open("guiworddevice", 0x40);
			ComboBox type = Host.Get<ComboBox>(page, "ComboDeviceType");

			type.SelectedItem = "%IWS";

			Assert.Equal("%IWS", type.Text);
			Assert.Equal("0", Host.Get<TextBox>(page, "EditAddress").Text);
		}

		[Fact]
		public void ChoosingAType_StartsAt1WhereTheModelSaysOneBased()
		{
			DeviceControl page = Open("guibitdevice", 0x50);

			Host.Get<ComboBox>(page, "ComboDeviceType").SelectedItem = "%M";

			Assert.Equal("1", Host.Get<TextBox>(page, "EditAddress").Text);
		}

		[Fact]
		public void ChoosingATypeThatDoesNotParse_LeavesTheTypeAndTheAddressAsTheyWere()
		{
			// Here the store holds 064 while ControlInitialize gets 0, and the combo is expected
			// to offer "4".
			DeviceControl page = (DeviceControl)Host.Open(property, "guiworddevice", "model=064");
			page.ControlInitialize("guiworddevice", 0x00, "");
			TextBox address = Host.Get<TextBox>(page, "EditAddress");
			// A typed address that choosing a type must not overwrite.
			address.Text = "123";

			Host.Get<ComboBox>(page, "ComboDeviceType").SelectedItem = "4";

			Assert.Equal("4", Host.Get<ComboBox>(page, "ComboDeviceType").Text);
			Assert.Equal("123", address.Text);
		}
	}
}
