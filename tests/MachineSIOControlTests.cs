/*
 * Drives the settings page of the "guimachinesio" group. Load puts [node] settings into driver 1's
 * store, shows the page and loads it; a test then edits controls, runs the saving exchange and
 * reads the store back through Stored. The three-digit model value packs six options, one per bit
 * from 2 to 64, and is expected to be decoded on load and rebuilt on save. Host.Answer answers and
 * counts the page's message boxes, and 0xFFFFFFFF from DoDataExchange marks a refused save.
 */
using System.Windows.Forms;

using Xunit;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MOD_SIOM.Tests
{
	public class MachineSIOControlTests
	{
		DriverProperty property = new DriverProperty();

		/// <summary>
		/// Settings are written before the page is made, so its first load shows them.
		/// </summary>
		DriverControl Load(params string[] settings)
		{
			DriverControl page = Host.Open(property, "guimachinesio", settings);
			page.DoDataExchange(false);
			return page;
		}

		string Stored(string name)
		{
			return property.DriverAPIs(1)["[node]," + name];
		}

		[Fact]
		public void Load_ShowsTheStoredSettings_TheModelDecidingTheOptions()
		{
			// Model 062 is 2+4+8+16+32: IEC 61131, the second double word order, rdNotClear, the
			// second address mode and bit access, but not SoMachine (64).
			DriverControl page = Load("SlvAddr=7", "RdCoil=1600", "WtCoil=400", "RdDI=320", "RdIR=100", "RdHR=90", "WtHR=50",
				"SecLevel=1", "BitAcce=1", "IECOdr=2", "model=062");

			Assert.Equal("7", Host.Get<NumericUpDown>(page, "udSlaveAddr").Text);
			Assert.Equal("1600", Host.Get<NumericUpDown>(page, "udRdCoil").Text);
			Assert.Equal("400", Host.Get<NumericUpDown>(page, "udWtCoil").Text);
			Assert.Equal("320", Host.Get<NumericUpDown>(page, "udRdDI").Text);
			Assert.Equal("100", Host.Get<NumericUpDown>(page, "udRdIR").Text);
			Assert.Equal("90", Host.Get<NumericUpDown>(page, "udRdHR").Text);
			Assert.Equal("50", Host.Get<NumericUpDown>(page, "udWtHR").Text);
			Assert.True(Host.Get<CheckBox>(page, "cbSecLevel").Checked);
			Assert.Equal(1, Host.Get<ComboBox>(page, "cbDWord").SelectedIndex);
			Assert.True(Host.Get<RadioButton>(page, "rdNotClear").Checked);
			Assert.True(Host.Get<CheckBox>(page, "chBitAccess").Checked);
			Assert.True(Host.Get<CheckBox>(page, "chIEC61131").Checked);
			Assert.False(Host.Get<CheckBox>(page, "chSOMACHINE").Checked);
			Assert.Equal(1, Host.Get<ComboBox>(page, "cbAddMode").SelectedIndex);
		}

		[Fact]
		public void Save_PutsThePageIntoTheStore_TheModelAsThreeDigitsAndIECOdrFromTheAddressMode()
		{
			// Model 002 turns on only IEC 61131, with IECOdr 1; the edits below add 4, 8 and 16,
			// so the save stores 030.
			DriverControl page = Load("IECOdr=1", "model=002");
			Host.Get<NumericUpDown>(page, "udSlaveAddr").Text = "9";
			Host.Get<NumericUpDown>(page, "udRdHR").Text = "60";
			Host.Get<ComboBox>(page, "cbDWord").SelectedIndex = 1;
			Host.Get<RadioButton>(page, "rdNotClear").Checked = true;
			Host.Get<ComboBox>(page, "cbAddMode").SelectedIndex = 1;

			// No boxes are shown, because the IEC setting the page loaded did not change.
			Assert.Equal(0, Host.Answer(DialogResult.No, () => Assert.Equal(0u, page.DoDataExchange(true))));
			Assert.Equal("9", Stored("SlvAddr"));
			Assert.Equal("60", Stored("RdHR"));
			Assert.Equal("1", Stored("DWOdr"));
			Assert.Equal("1", Stored("BitWtHR"));
			Assert.Equal("2", Stored("IECOdr"));
			Assert.Equal("030", Stored("model"));
		}

		[Fact]
		public void ModelBits_EachLoadsAsItsOptionAndSavesBackAsTheSameDigits()
		{
			string[] options = { "chIEC61131", "cbDWord", "rdNotClear", "cbAddMode", "chBitAccess", "chSOMACHINE" };
			for (int bit = 0; bit < options.Length; bit++)
			{
				// Bit 0 gives "002" and bit 5 gives "064"; each model turns exactly one option on.
				string model = string.Format("{0:D3}", 2 << bit);
				DriverControl page = Host.Open(property, "guimachinesio", "model=" + model);
				Control[] controls = System.Array.ConvertAll(options, page.ControlGet);
				page.DoDataExchange(false);
				for (int option = 0; option < options.Length; option++)
				{
					Control control = controls[option];
					bool on = (control is ComboBox) ? ((ComboBox)control).SelectedIndex == 1
						: (control is CheckBox) ? ((CheckBox)control).Checked : ((RadioButton)control).Checked;
					Assert.Equal(option == bit, on);
				}
				// Yes answers any question the save asks; only the rebuilt model is checked.
				Host.Answer(DialogResult.Yes, () => page.DoDataExchange(true));
				Assert.Equal(model, Stored("model"));
			}
		}

		[Fact]
		public void MaxQuery_ACoilCountThatIsNotAMultipleOf16_WarnsPutsTheStoredValueBackAndRefusesTheSave()
		{
			DriverControl page = Load();
			NumericUpDown udRdCoil = Host.Get<NumericUpDown>(page, "udRdCoil");
			// 100 is not a multiple of 16; the refused save puts back 2000, the value the store
			// held, in both page and store.
			udRdCoil.Text = "100";

			uint result = 0;
			Assert.Equal(1, Host.Answer(DialogResult.OK, () => result = page.DoDataExchange(true)));
			Assert.Equal(0xFFFFFFFF, result);
			Assert.Equal("2000", udRdCoil.Text);
			Assert.Equal("2000", Stored("RdCoil"));
		}

		[Fact]
		public void MaxQuery_WithoutBitAccess_DIAndCoilWriteCountsAreRefusedToo_ButOneCoilWriteIsLetThrough()
		{
			DriverControl page = Load();
			Host.Get<NumericUpDown>(page, "udRdDI").Text = "100";
			Host.Get<NumericUpDown>(page, "udWtCoil").Text = "100";
			// Two warnings: one for the DI read count and one for the coil write count.
			Assert.Equal(2, Host.Answer(DialogResult.OK, () => Assert.Equal(0xFFFFFFFF, page.DoDataExchange(true))));

			Host.Get<NumericUpDown>(page, "udWtCoil").Text = "1";
			Assert.Equal(0, Host.Answer(DialogResult.OK, () => Assert.Equal(0u, page.DoDataExchange(true))));
			Assert.Equal("1", Stored("WtCoil"));
		}

		[Fact]
		public void MaxQuery_WithBitAccess_AnyCountIsSaved()
		{
			// Model 032 holds only the bit access bit, matching BitAcce 1.
			DriverControl page = Load("BitAcce=1", "model=032");
			Host.Get<NumericUpDown>(page, "udRdCoil").Text = "100";
			Host.Get<NumericUpDown>(page, "udWtCoil").Text = "100";
			Host.Get<NumericUpDown>(page, "udRdDI").Text = "100";

			Assert.Equal(0, Host.Answer(DialogResult.OK, () => Assert.Equal(0u, page.DoDataExchange(true))));
			Assert.Equal("100", Stored("RdCoil"));
			Assert.Equal("100", Stored("WtCoil"));
			Assert.Equal("100", Stored("RdDI"));
		}

		[Fact]
		public void MaxQuery_LeavingAFieldWithACountThatIsNotAMultipleOf16_Warns()
		{
			DriverControl page = Load();
			NumericUpDown udRdDI = Host.Get<NumericUpDown>(page, "udRdDI");
			udRdDI.Text = "100";

			// Raise calls the protected OnLeave, so the page's Leave handling runs as it does when
			// focus moves away.
			Assert.Equal(1, Host.Answer(DialogResult.OK, () => Host.Raise(udRdDI, "OnLeave")));
			Assert.Equal("2000", udRdDI.Text);
		}

		[Fact]
		public void MaxQuery_SwitchingBitAccessOff_WarnsOnceAndPutsCountsThatAreNotMultiplesOf16ToTheirMaximum()
		{
			DriverControl page = Load("BitAcce=1", "model=032", "RdCoil=100", "RdDI=100");

			// Turning bit access off warns once for both counts of 100 and puts each to 2000, in
			// the page and in the store.
			Assert.Equal(1, Host.Answer(DialogResult.OK, () => Host.Raise(Host.Get<CheckBox>(page, "chBitAccess"), "OnClick")));
			Assert.Equal("2000", Host.Get<NumericUpDown>(page, "udRdCoil").Text);
			Assert.Equal("2000", Stored("RdCoil"));
			Assert.Equal("2000", Stored("RdDI"));
		}

		[Fact]
		public void SyntaxChange_AsksFirst_NoRefusesTheSaveAndYesSaves()
		{
			DriverControl page = Load();
			Host.Get<CheckBox>(page, "chIEC61131").Checked = true;

			// The first save declines the question and is refused; the second accepts, storing
			// IECOdr 1 and model 002, the IEC bit alone.
			Assert.Equal(1, Host.Answer(DialogResult.No, () => Assert.Equal(0xFFFFFFFF, page.DoDataExchange(true))));
			Assert.Equal(1, Host.Answer(DialogResult.Yes, () => Assert.Equal(0u, page.DoDataExchange(true))));
			Assert.Equal("1", Stored("IECOdr"));
			Assert.Equal("002", Stored("model"));
		}

		[Fact]
		public void DefaultButton_PutsTheDriversDefaultsIntoThePage()
		{
			DriverControl page = Load("SlvAddr=7", "RdHR=90", "IECOdr=1", "model=006");

			// The defaults replace the stored 7 and 90, the second double word order, and the IEC
			// 61131 of model 006.
			Host.Get<Button>(page, "bnDefault").PerformClick();

			Assert.Equal("2", Host.Get<NumericUpDown>(page, "udSlaveAddr").Text);
			Assert.Equal("125", Host.Get<NumericUpDown>(page, "udRdHR").Text);
			Assert.Equal(0, Host.Get<ComboBox>(page, "cbDWord").SelectedIndex);
			Assert.False(Host.Get<CheckBox>(page, "chIEC61131").Checked);
		}

		[Fact]
		public void Options_IECOffTurnsSoMachineOffAndDisablesIt_SoMachineHidesTheMaxQueryTabAndTheSecurityLevel()
		{
			// Model 066 is 64+2, SoMachine with IEC 61131: the page then shows one tab and hides
			// the security level.
			DriverControl page = Load("IECOdr=1", "SoMaFlg=1", "model=066");
			CheckBox chIEC61131 = Host.Get<CheckBox>(page, "chIEC61131");
			CheckBox chSOMACHINE = Host.Get<CheckBox>(page, "chSOMACHINE");
			TabControl tabSetting = Host.Get<TabControl>(page, "tabSetting");
			Assert.Equal(1, tabSetting.TabCount);
			Assert.False(Host.Get<CheckBox>(page, "cbSecLevel").Visible);

			// Clearing IEC 61131 clears and disables SoMachine, disables the address mode, and
			// brings back the second tab and the security level.
			chIEC61131.Checked = false;
			Assert.False(chSOMACHINE.Checked);
			Assert.False(chSOMACHINE.Enabled);
			Assert.False(Host.Get<ComboBox>(page, "cbAddMode").Enabled);
			Assert.Equal(2, tabSetting.TabCount);
			Assert.True(Host.Get<CheckBox>(page, "cbSecLevel").Visible);

			chIEC61131.Checked = true;
			Assert.True(chSOMACHINE.Enabled);
		}
	}
}
