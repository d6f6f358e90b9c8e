// Stand-in for the host's driver-editing SDK, which can't be had here.
using System;
using System.Collections;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// A driver's settings page: moves values between its controls and the property store.
	/// </summary>
	public class DriverControl : UserControl, IDriverControl
	{
		protected DriverAPI m_api;
		/// <summary>key to title</summary>
		protected Hashtable m_TitleTbl = new Hashtable();
		/// <summary>control to the key that a DDX call tied it to</summary>
		protected Hashtable m_Event = new Hashtable();
		protected bool m_IsSummary;
		protected ResourceManager m_rmString;
		StringBuilder m_Summary = new StringBuilder();

		public DriverControl()
		{
			m_rmString = new ResourceManager(GetType().Namespace + ".String", GetType().Assembly);
		}

		public DriverAPI DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		public string Group { get; set; }

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		public void DDX_Text(bool bSave, Control ctrl, string strKey)
		{
			m_Event[ctrl] = strKey;
			if (bSave)
			{
				m_api[strKey] = ctrl.Text;
				return;
			}
			if (m_api[strKey] != null)
			{
				ctrl.Text = m_api[strKey];
			}
			Summarize(ctrl, strKey, ctrl.Text);
		}

		public void DDX_Check(bool bSave, CheckBox chk, string strKey)
		{
			m_Event[chk] = strKey;
			if (bSave)
			{
				m_api[strKey] = chk.Checked ? "1" : "0";
				return;
			}
			chk.Checked = (m_api[strKey] == "1");
			Summarize(chk, strKey, chk.Checked ? "ON" : "OFF");
		}

		public void DDX_Radio(bool bSave, RadioButton rd, string strKey, string strValue)
		{
			m_Event[rd] = strKey;
			if (bSave)
			{
				if (rd.Checked)
				{
					m_api[strKey] = strValue;
				}
				return;
			}
			if (m_api[strKey] == strValue)
			{
				rd.Checked = true;
				Summarize(rd, strKey, rd.Text);
			}
		}

		/// <summary>
		/// The store holds the value at the combo's selected index.
		/// </summary>
		public void DDX_Combo(bool bSave, string strName, string strKey, string[] values)
		{
			ComboBox cmb = (ComboBox)ControlGet(strName);
			m_Event[cmb] = strKey;
			if (bSave)
			{
				m_api[strKey] = values[cmb.SelectedIndex];
				return;
			}
			int index = Array.IndexOf(values, m_api[strKey]);
			if (index >= 0)
			{
				cmb.SelectedIndex = index;
			}
			Summarize(cmb, strKey, cmb.Text);
		}

		void Summarize(Control ctrl, string strKey, string strValue)
		{
			if (m_IsSummary && ctrl.Visible && m_TitleTbl.ContainsKey(strKey))
			{
				AddSummary(strKey, strValue);
			}
		}

		/// <summary>
		/// Adds a "title: value" line; the first argument is a key of m_TitleTbl or the title itself.
		/// </summary>
		public void AddSummary(string strKeyOrTitle, string strValue)
		{
			string title = m_TitleTbl.ContainsKey(strKeyOrTitle) ? (string)m_TitleTbl[strKeyOrTitle] : strKeyOrTitle;
			m_Summary.Append(title + ": " + strValue + "\n");
		}

		public string GetSummary()
		{
			m_IsSummary = true;
			// Laid out as when shown: the selected tab's controls are Visible, the others' not.
			CreateControl();
			DoDataExchange(false);
			return m_Summary.ToString();
		}

		/// <summary>
		/// The child control of that name, at any depth.
		/// </summary>
		public Control ControlGet(string strName)
		{
			Control[] found = Controls.Find(strName, true);
			return (found.Length > 0) ? found[0] : null;
		}

		/// <summary>
		/// Writes the defaults of the sections that this page exchanges into the store.
		/// </summary>
		/// <param name="bLoad">true: then loads the page from the store</param>
		public void SetDefaultValue(bool bLoad)
		{
			Hashtable sections = new Hashtable();
			foreach (string key in m_Event.Values)
			{
				sections[key.Split(',')[0]] = true;
			}
			foreach (DictionaryEntry entry in m_api.m_Default)
			{
				if (sections.ContainsKey(((string)entry.Key).Split(',')[0]))
				{
					m_api[(string)entry.Key] = (string)entry.Value;
				}
			}
			if (bLoad)
			{
				DoDataExchange(false);
			}
		}
	}
}
