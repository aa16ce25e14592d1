namespace pelnovel
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// Texts of a program in the user's language: "key=text" lines in the file NAME.LANGUAGE.txt beside the program.
	/// Where no translation is installed the texts stay as they are.
	/// </summary>
	public class CSLocalization
	{
		private readonly Dictionary<string, string> m_aTexts = new Dictionary<string, string>();

		public CSLocalization(string p_sName)
		{
			string s_file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
				p_sName + "." + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName + ".txt");
			if (p_sName.Length > 0 && File.Exists(s_file))
			{
				foreach (string s_line in File.ReadAllLines(s_file))
				{
					int i_equal = s_line.IndexOf('=');
					if (i_equal > 0)
					{
						this.m_aTexts[s_line.Substring(0, i_equal)] = s_line.Substring(i_equal + 1);
					}
				}
			}
		}

		/// <summary>
		/// The translation of a text, or the text itself
		/// </summary>
		public string GetText(string p_sText)
		{
			string s_translation;
			return this.m_aTexts.TryGetValue(p_sText, out s_translation) ? s_translation : p_sText;
		}

		/// <summary>
		/// Translate the texts of a control and of all controls inside it
		/// </summary>
		public void Localize(Control p_oControl)
		{
			p_oControl.Text = this.GetText(p_oControl.Text);
			foreach (Control oChild in p_oControl.Controls)
			{
				this.Localize(oChild);
			}
		}
	}
}
