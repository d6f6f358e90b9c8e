/*
 * Fills a device-type combo box with address prefixes for one GUI group and keeps m_Tbl, a table
 * from numeric type codes to those prefixes. ControlInitialize picks a syntax from the model bits,
 * adds the prefixes, records their codes and then hooks the selection handler. For models with bit
 * 0x0040 set, the handler reparses the chosen prefix through m_api, reads the type code back from
 * the parsed item and uses m_Tbl to rewrite the combo text and the address box. ControlInitialize
 * must run first, or the handler finds nothing in m_Tbl.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MOD_SIOM
{
	/// <summary>
	/// DeviceControl の概要の説明です。
	/// </summary>
	public class DeviceControl : BradeVel.BaseClasses.EditDriver.DeviceControl
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DeviceControl()
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();

			// The table starts empty; ControlInitialize fills it and the selection handler only
			// reads it.
			m_Tbl = new Hashtable();
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		public override void ControlInitialize(
			string strGroup,				// GUI識別文字列
			ushort usModel,					// デバイス・モデル（ビット構成）
			string strAddress )				// デバイスの規格化された文字列アドレス
		{
			ComboBox cmbBox = (ComboBox)ControlGet("ComboDeviceType");

			// Bit 0x0040 takes priority over bit 0x0002: model 0x0042 gives eSYNTAX_SOMACHINE,
			// 0x0002 gives eSYNTAX_IEC61131, and 0x0000 stays eSYNTAX_ADDRMODE.
			eSYNTAXMODE	SyntaxMode = ((usModel & 0x0040)!=0) ? eSYNTAXMODE.eSYNTAX_SOMACHINE : eSYNTAXMODE.eSYNTAX_ADDRMODE;
			if (SyntaxMode == eSYNTAXMODE.eSYNTAX_ADDRMODE)
			{
				SyntaxMode = ((usModel & 0x0002)!=0) ? eSYNTAXMODE.eSYNTAX_IEC61131 : eSYNTAXMODE.eSYNTAX_ADDRMODE;
			}

			// An unknown group adds no items but still gets the handler attached below.
			switch (strGroup)
			{
				case "guidsystemdevice" :
					if (SyntaxMode == eSYNTAXMODE.eSYNTAX_ADDRMODE)
					{
						cmbBox.Items.Add("4");
						m_Tbl[0]	= "4";
					}
					else
					{
						cmbBox.Items.Add("%MW");
						m_Tbl[0]	= "%MW";
					}
					break;

				case "guibitdevice" :
				{
					if (SyntaxMode == eSYNTAXMODE.eSYNTAX_ADDRMODE)
					{
						SetSeparator(",");
						{
							cmbBox.Items.Add("0");
							// Two codes map to one prefix while the combo lists it once, so m_Tbl
							// only serves lookups from code to text.
							m_Tbl[0x0080]	= "0";
							m_Tbl[0x0090]	= "0";

							cmbBox.Items.Add("1");
							m_Tbl[0x0081]	= "1";
							m_Tbl[0x0091]	= "1";

							cmbBox.Items.Add("3");
							m_Tbl[0x0001]	= "3";

							cmbBox.Items.Add("4");
							m_Tbl[0x0000]	= "4";
						}
					}
					else
					if (SyntaxMode == eSYNTAXMODE.eSYNTAX_SOMACHINE)
					{
						SetSeparator(".");
						{
							cmbBox.Items.Add("%M");
							m_Tbl[0x0080]	= "%M";
							m_Tbl[0x0090]	= "%M";

							cmbBox.Items.Add("%S");
							m_Tbl[0x0094]	= "%S";

							cmbBox.Items.Add("%I");
							m_Tbl[0x0098]	= "%I";

							cmbBox.Items.Add("%Q");
							m_Tbl[0x0099]	= "%Q";

							cmbBox.Items.Add("%MW");
							m_Tbl[0x0000]	= "%MW";

							cmbBox.Items.Add("%KW");
							m_Tbl[0x0002]	= "%KW";

							cmbBox.Items.Add("%SW");
							m_Tbl[0x0004]	= "%SW";

							cmbBox.Items.Add("%IW");
							m_Tbl[0x0008]	= "%IW";

							cmbBox.Items.Add("%QW");
							m_Tbl[0x0009]	= "%QW";

							cmbBox.Items.Add("%IWS");
							m_Tbl[0x000a]	= "%IWS";

							cmbBox.Items.Add("%QWS");
							m_Tbl[0x000b]	= "%QWS";
						}
					}
					else
					{
						SetSeparator(":X");
						{
							cmbBox.Items.Add("%M");
							m_Tbl[0x0080]	= "%M";
							m_Tbl[0x0090]	= "%M";

							cmbBox.Items.Add("%MW");
							m_Tbl[0x0000]	= "%MW";
						}

					}
				}
				break;

				// Unlike the bit group, this group calls SetSeparator only in the
				// eSYNTAX_SOMACHINE branch.
				case "guiworddevice" :
				{
					if (SyntaxMode == eSYNTAXMODE.eSYNTAX_ADDRMODE)
					{
						cmbBox.Items.Add("0");
						m_Tbl[0x0080]	= "0";

						cmbBox.Items.Add("1");
						m_Tbl[0x0081]	= "1";

						cmbBox.Items.Add("3");
						m_Tbl[0x0001]	= "3";

						cmbBox.Items.Add("4");
						m_Tbl[0x0000]	= "4";
					}
					else
					if (SyntaxMode == eSYNTAXMODE.eSYNTAX_SOMACHINE)
					{
						SetSeparator(".");

						cmbBox.Items.Add("%MW");
						m_Tbl[0x0000]	= "%MW";

						cmbBox.Items.Add("%KW");
						m_Tbl[0x0002]	= "%KW";

						cmbBox.Items.Add("%SW");
						m_Tbl[0x0004]	= "%SW";

						cmbBox.Items.Add("%IW");
						m_Tbl[0x0008]	= "%IW";

						cmbBox.Items.Add("%QW");
						m_Tbl[0x0009]	= "%QW";

						cmbBox.Items.Add("%IWS");
						m_Tbl[0x000a]	= "%IWS";

						cmbBox.Items.Add("%QWS");
						m_Tbl[0x000b]	= "%QWS";
					}
					else
					{
						cmbBox.Items.Add("%M");
						m_Tbl[0x0080]	= "%M";

						cmbBox.Items.Add("%MW");
						m_Tbl[0x0000]	= "%MW";
					}
				}
				break;
			}

			cmbBox.SelectedIndexChanged += new EventHandler(this.ComboDeviceType_SelectedIndexChanged);
		}

		enum eSYNTAXMODE : byte
		{
			eSYNTAX_ADDRMODE,
			eSYNTAX_IEC61131,
			eSYNTAX_SOMACHINE,
			eSYNTAX_MAX,
		}

		private void ComboDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Models without bit 0x0040 are left untouched on a selection change.
			ushort usModel = Convert.ToUInt16(m_api["dev,model"]);
			if ((usModel & 0x0040) != 0)
			{
				ComboBox cmb = (ComboBox)ControlGet("ComboDeviceType");
				TextBox edit = (TextBox)ControlGet("EditAddress");
				string	strItem;
				// A digit is appended so the parser gets a complete item: 0 when bit 0x0010 is
				// clear, 1 when it is set.
				if ((usModel & 0x0010) == 0)
				{
					strItem	= cmb.Text + "0";
				}
				else
				{
					strItem	= cmb.Text + "1";
				}

				bool	bBitDevice	= false;
				if (this.Group == "guibitdevice")
				{
					bBitDevice = true;
				}
				byte[]	DevUnit;
				// Only a return of 0 counts as success; any other result leaves both controls
				// unchanged.
				if (m_api.StringToDeviceItem(usModel, strItem, out DevUnit, bBitDevice) == 0)
				{
					m_api.DeviceItemToString(usModel, DevUnit, out strItem, bBitDevice);
					// Bytes 2 and 3 hold the type code low byte first: 0x0A and 0x00 give 0x000a,
					// which m_Tbl maps to %IWS.
					ushort usType = DevUnit[2];
					usType |= (ushort)(DevUnit[3] << 8);
					// The int cast matters: the keys are boxed int literals, and a boxed ushort
					// never equals them, so every lookup would return null.
					string strTypeText = (string)m_Tbl[(int)usType];
					if (strTypeText != null && strTypeText != "")
					{
						cmb.Text	= strTypeText;
						// The address box gets the formatted item minus its prefix.
						edit.Text	= strItem.Substring(strTypeText.Length);
					}
				}
			}
		}
	}
}
