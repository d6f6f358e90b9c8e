// Stand-in for the host's driver-editing SDK, which can't be had here: the host's common serial-port page.
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class PortSIOControl : DriverControl
	{
		ComboBox m_Baud = new ComboBox();

		public PortSIOControl()
		{
			Label label = new Label();
			label.Text = "Baud rate";
			label.SetBounds(8, 11, 80, 16);
			m_Baud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
			m_Baud.SetBounds(96, 8, 100, 21);
			Controls.Add(label);
			Controls.Add(m_Baud);
			Size = new Size(220, 40);
			m_TitleTbl["[sio],Baud"] = label.Text;
		}

		public override uint DoDataExchange(bool bSave)
		{
			DDX_Text(bSave, m_Baud, "[sio],Baud");
			return 0;
		}
	}
}
