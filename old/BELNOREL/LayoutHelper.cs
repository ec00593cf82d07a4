/*
 * Saves, loads and deletes a Telerik grid's layout file in a layouts folder under the
 * application's startup path. The file name joins user ID, form name and grid name with no
 * separator, so user 7, form "Sales" and grid "dgvData" give layouts\7SalesdgvData, and a layout
 * loads only for the same three values it was saved with.
 */
using Telerik.WinControls.UI;
using System.IO;
using System.Windows.Forms;

namespace BELNOREL
{
	public static class LayoutHelper
	{
		public static void loadLayout(string formName, int userID, RadGridView dgvData)
		{
			// A missing file leaves the grid's current layout untouched; only saveLayout creates
			// the folder.
			if (File.Exists(Application.StartupPath + @"\layouts\" + userID +
							   formName + dgvData.Name))
			{
				dgvData.LoadLayout(Application.StartupPath + @"\layouts\" + userID +
							   formName + dgvData.Name);

			}
		}

		public static void saveLayout(string formName, int userID, RadGridView dgvData)
		{
			if (!Directory.Exists(Application.StartupPath + @"\layouts"))
			{
				Directory.CreateDirectory(Application.StartupPath + @"\layouts");
			}

			dgvData.SaveLayout(Application.StartupPath + @"\layouts\" + userID +
							   formName + dgvData.Name);
		}

		public static void DeleteLayout(string formName, int userID, RadGridView dgvData)
		{
			if (File.Exists(Application.StartupPath + @"\layouts\" + userID +
							   formName + dgvData.Name))
			{
				File.Delete(Application.StartupPath + @"\layouts\" + userID +
							   formName + dgvData.Name);
			}
		}
	}
}
