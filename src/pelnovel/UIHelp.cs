namespace pelnovel
{
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using Tekla.Structures.Dialog.UIControls;

	/// <summary>
	/// F1 on a dialog opens its help: the topic named by the key in the help file KEY.chm beside the program
	/// </summary>
	public class UIHelp
	{
		public UIHelp(Form p_oForm, HelpProvider p_oHelpProvider, SaveLoad p_oSaveLoad, string p_sKey)
		{
			string s_file = Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), p_sKey + ".chm");
			p_oHelpProvider.HelpNamespace = s_file;
			p_oHelpProvider.SetHelpNavigator(p_oForm, HelpNavigator.KeywordIndex);
			p_oHelpProvider.SetHelpKeyword(p_oForm, p_sKey);
			p_oForm.HelpRequested += (sender, e) =>
			{
				Help.ShowHelp(p_oForm, p_oHelpProvider.HelpNamespace, p_oHelpProvider.GetHelpNavigator(p_oForm), p_oHelpProvider.GetHelpKeyword(p_oForm));
				e.Handled = true;
			};
			p_oSaveLoad.HelpKeyword = p_sKey;
			p_oSaveLoad.UserDefinedHelpFilePath = s_file;
		}
	}
}
