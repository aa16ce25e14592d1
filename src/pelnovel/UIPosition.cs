namespace pelnovel
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Keeps a dialog's place: it opens where it was last closed (kept in the user's application data)
	/// </summary>
	public class UIPosition
	{
		private readonly Form m_oForm;
		private readonly string m_sFile;

		/// <param name="p_oForm">Dialog</param>
		/// <param name="p_bRestore">Open the dialog where it was last closed</param>
		public UIPosition(Form p_oForm, bool p_bRestore)
		{
			this.m_oForm = p_oForm;
			// There is one file per form type, so all dialogs of one type share a position.
			this.m_sFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "pelnovel", p_oForm.GetType().FullName + ".position");
			if (p_bRestore)
			{
				p_oForm.Load += this.OnLoad;
			}
			p_oForm.FormClosed += this.OnClosed;
		}

		private void OnLoad(object sender, EventArgs e)
		{
			if (File.Exists(this.m_sFile))
			{
				// The file holds "X Y" in invariant culture. A file with fewer than two numbers
				// throws here, while loading.
				string[] aParts = File.ReadAllText(this.m_sFile).Split(' ');
				this.m_oForm.StartPosition = FormStartPosition.Manual;
				this.m_oForm.Location = new Point(int.Parse(aParts[0], CultureInfo.InvariantCulture), int.Parse(aParts[1], CultureInfo.InvariantCulture));
			}
		}

		private void OnClosed(object sender, FormClosedEventArgs e)
		{
			// When minimized or maximized, Location is not the normal place, so the normal-state
			// bounds are stored instead.
			Point oLocation = this.m_oForm.WindowState == FormWindowState.Normal ? this.m_oForm.Location : this.m_oForm.RestoreBounds.Location;
			// This creates the folder if it is missing.
			Directory.CreateDirectory(Path.GetDirectoryName(this.m_sFile));
			File.WriteAllText(this.m_sFile, oLocation.X.ToString(CultureInfo.InvariantCulture) + " " + oLocation.Y.ToString(CultureInfo.InvariantCulture));
		}
	}
}
