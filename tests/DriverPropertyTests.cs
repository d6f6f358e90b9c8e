/*
 * Checks what a host gets from DriverProperty for driver 1: the page made for each group, the
 * summaries built from the store, the names from the driver's strings, and numbers read back by
 * InQuiry. Each test makes its own DriverProperty, so its store starts from the defaults and no
 * values carry over between tests.
 */
using System.Windows.Forms;

using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MOD_SIOM.Tests
{
	public class DriverPropertyTests
	{
		[Fact]
		public void NewGUI_GivesThePageOfEachGroupWithStoreAndGroup_AndNullForAnUnknownGroup()
		{
			DriverProperty property = new DriverProperty();
			Assert.IsType<PortSIOControl>(property.NewGUI(1, "guiportsio"));
			Assert.IsType<MachineSIOControl>(property.NewGUI(1, "guimachinesio"));
			foreach (string group in new string[] { "guibitdevice", "guiworddevice", "guidsystemdevice" })
			{
				DeviceControl page = Assert.IsType<DeviceControl>(property.NewGUI(1, group));
				Assert.Equal(group, page.Group);
				// Device pages work on the same store object that DriverAPIs(1) returns.
				Assert.Same(property.DriverAPIs(1), page.DriverAPIs);
			}
			Assert.Null(property.NewGUI(1, "guiethernet"));
		}

		[Fact]
		public void Summaries_ListTheSettingsUnderTheirTitles_AndAnyOtherKeyGivesNull()
		{
			DriverProperty property = new DriverProperty();
			// The node summary lists values written straight into the store, with no page
			// involved.
			property.DriverAPIs(1)["[node],SlvAddr"] = "7";
			property.DriverAPIs(1)["[node],IECOdr"] = "2";
			property.DriverAPIs(1)["[node],model"] = "018";

			string node = (string)property.GetPropertySummary(1, "[node,summary]");

			Assert.Contains("Slave address: 7\n", node);
			Assert.Contains("Double word order: Low word first\n", node);
			Assert.Contains("Bit write mode: Clear other bits\n", node);
			Assert.Contains("IEC 61131 syntax: 1-based\n", node);
			Assert.Contains("Read coils FC01: 2000\n", node);
			Assert.Contains("Write holding registers FC16: 100\n", node);
			Assert.Contains("Bit access: OFF\n", node);
			// Baud was not set, so the sio summary shows the default from Default.ini.
			Assert.Equal("Baud rate: 9600\n", property.GetPropertySummary(1, "[sio,summary]"));
			Assert.Null(property.GetPropertySummary(1, "[dev,summary]"));
		}

		[Fact]
		public void NameAndMakerName_ComeFromTheDriversStrings()
		{
			DriverProperty property = new DriverProperty();
			Assert.Equal("Modbus SIO Master", property.GetPropertyName(1));
			Assert.Equal("Modbus", property.GetPropertyMakerName(1));
		}

		[Fact]
		public void InQuiry_AnswersTheNumberThatTheStoreHolds()
		{
			DriverProperty property = new DriverProperty();
			DriverControl page = Host.Open(property, "guimachinesio");
			page.DoDataExchange(false);
			Host.Get<NumericUpDown>(page, "udSlaveAddr").Text = "9";
			page.DoDataExchange(true);

			Assert.Equal(9u, property.InQuiry(1, "[node],SlvAddr"));
			// A missing key reads as null, which TryParse rejects, so InQuiry gives 0.
			Assert.Equal(0u, property.InQuiry(1, "[node],NoSuchKey"));
		}
	}
}
