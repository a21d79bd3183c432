using System.Windows.Forms;
using Atalasoft.Imaging;

namespace zalvaNex.ImageEditor
{
	public partial class EditorForm : Form
	{
		/// <summary>
		/// Open an image from disk, this method uses an OpenFileDialog
		/// </summary>
		private void OpenFile()
		{
			OpenFileDialog od = new OpenFileDialog();
			od.Filter = HelperMethods.CreateDialogFilter(true);
			if (DialogResult.OK == od.ShowDialog())
			{
				filePath = od.FileName;
				currentImageType = HelperMethods.GetImageType(od.FilterIndex, true);
				SetImage(new AtalaImage(filePath));
			}
			od.Dispose();
		}

		/// <summary>
		/// Enable or disable the menu items after the image or the selection changed
		/// </summary>
		private void UpdateMenuItems()
		{
			EnableMenuItems();
			UpdateCropMenuItems();
		}

		/// <summary>
		/// Copy the selected region, or the whole image, to the clipboard
		/// </summary>
		private void CopyToClipboard()
		{
			CopyImage();
		}

		/// <summary>
		/// Redraw the image in the viewer
		/// </summary>
		private void RefreshView()
		{
			this.Viewer.Refresh();
		}
	}
}
