using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.ImageProcessing.Document;
using Atalasoft.Imaging.Drawing;
using DevExpress.XtraBars;

namespace zalvaNex.ImageEditor
{
	/// <summary>
	/// Displays an Image Editor that uses the Atalasoft ImageViewer
	/// </summary>
	public partial class EditorForm : Form
	{
		#region Events

		#region Toolbars Events

		//  "Open" menu item selected
		private void OnOpenClick(object sender, ItemClickEventArgs e)
		{
			OpenFile();
		}

		//  "Save" menu item selected
		private void OnSaveAsClick(object sender, ItemClickEventArgs e)
		{
			SaveImage("");
		}

		//  "Crop" menu item selected
		private void OnCropClick(object sender, ItemClickEventArgs e)
		{
			CropSelection();
			UpdateMenuItems();
		}

		private void OnPrintClick(object sender, ItemClickEventArgs e)
		{
		}

		private void OnPrintPreviewClick(object sender, ItemClickEventArgs e)
		{
		}

		private void OnPageSetupClick(object sender, ItemClickEventArgs e)
		{
		}

		private void OnAboutClick(object sender, ItemClickEventArgs e)
		{
		}

		//  "Copy" menu item selected
		private void OnCopyClick(object sender, ItemClickEventArgs e)
		{
			CopyToClipboard();
			UpdateMenuItems();
		}

		//  "Resize" menu item selected
		private void OnResizeClick(object sender, ItemClickEventArgs e)
		{
			ResizeImage();
			UpdateMenuItems();
		}

		//  "Undo" menu item selected
		private void OnUndoClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Undos.Undo();
			UpdateMenuItems();
		}

		//  "Redo" menu item selected
		private void OnRedoClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Undos.Redo();
			UpdateMenuItems();
		}

		//  "Copy selection" menu item selected
		private void OnCopyCroppedClick(object sender, ItemClickEventArgs e)
		{
			CopySelection();
			UpdateMenuItems();
		}

		//  "Copy image" menu item selected
		private void OnCopyAllClick(object sender, ItemClickEventArgs e)
		{
			CopyImage();
			UpdateMenuItems();
		}

		//  "Paste" menu item selected
		private void OnPasteClick(object sender, ItemClickEventArgs e)
		{
			PasteImage();
			UpdateMenuItems();
		}

		//  "Done" menu item selected, return OK DialogResult value
		private void OnDialogOkClick(object sender, ItemClickEventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		//  "Open" menu item selected
		private void OnOpenAltClick(object sender, ItemClickEventArgs e)
		{
			OpenFile();
		}

		//  "Save" menu item selected
		private void OnSaveAsAltClick(object sender, ItemClickEventArgs e)
		{
			SaveImage("");
		}

		//  "Cancel" menu item selected, return Cancel DialogResult value
		private void OnDialogCancelClick(object sender, ItemClickEventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		//  "Undo" menu item selected
		private void OnUndoAltClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Undos.Undo();
			UpdateMenuItems();
		}

		//  "Redo" menu item selected
		private void OnRedoAltClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Undos.Redo();
			UpdateMenuItems();
		}

		//  "Copy selection" menu item selected
		private void OnCopyCroppedAltClick(object sender, ItemClickEventArgs e)
		{
			CopySelection();
			UpdateMenuItems();
		}

		//  "Copy image" menu item selected
		private void OnCopyAllAltClick(object sender, ItemClickEventArgs e)
		{
			CopyImage();
			UpdateMenuItems();
		}

		//  "Paste" menu item selected
		private void OnPasteAltClick(object sender, ItemClickEventArgs e)
		{
			PasteImage();
			UpdateMenuItems();
		}

		//  "Select" menu item selected
		private void OnSelectToolClick2(object sender, ItemClickEventArgs e)
		{
			// Enable mode select, disable others btns
			this.Viewer.MouseTool = MouseToolType.RectangleSelection;
			// Only one tool button stays pressed, so the others are released when this tool is
			// chosen.
			this.gotoPageButton.Down = false;
			this.exitButton.Down = true;
			this.panButton.Down = false;
		}

		//  "Pan" menu item selected
		private void OnRectangleToolClick(object sender, ItemClickEventArgs e)
		{
			// Enable Pan mode, disable others btns
			this.Viewer.MouseTool = MouseToolType.Pan;
			this.Viewer.Selection = this.rectangleSelection;
			this.exitButton.Down = false;
			this.panButton.Down = false;
		}

		//  "Zoom" menu item selected
		private void OnPanToolClick(object sender, ItemClickEventArgs e)
		{
			// Enable zoom mode, disable others btns
			this.Viewer.MouseTool = MouseToolType.Zoom;
			this.exitButton.Down = false;
			this.gotoPageButton.Down = false;
		}

		//  "25%" zoom menu item selected
		private void OnZoomPresetOneClick(object sender, ItemClickEventArgs e)
		{
			// Each zoom preset also resets the magnifier to 1.0 so the magnifier does not add its
			// own scaling on top of the new level.
			this.Viewer.Zoom = 0.25f;
			this.Viewer.Magnifier.Zoom = 1.0f;
		}

		//  "50%" zoom menu item selected
		private void OnZoomPresetTwoClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Zoom = 0.5f;
			this.Viewer.Magnifier.Zoom = 1.0f;
		}

		//  "75%" zoom menu item selected
		private void OnZoomPresetThreeClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Zoom = 0.75f;
			this.Viewer.Magnifier.Zoom = 1.0f;
		}

		//  "150%" zoom menu item selected
		private void OnZoomPresetFourClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Zoom = 1.50f;
			this.Viewer.Magnifier.Zoom = 1.0f;
		}

		//  "200%" zoom menu item selected
		private void OnZoomPresetFiveClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Zoom = 2.0f;
			this.Viewer.Magnifier.Zoom = 1.0f;
		}

		//  "400%" zoom menu item selected
		private void OnZoomPresetSixClick(object sender, ItemClickEventArgs e)
		{
			this.Viewer.Zoom = 4.0f;
			this.Viewer.Magnifier.Zoom = 1.0f;
		}

		//  "Resize" menu item selected
		private void OnResizeAltClick(object sender, ItemClickEventArgs e)
		{
			ResizeImage();
			UpdateMenuItems();
		}

		//  "Copy" menu item selected
		private void OnCopyAltClick(object sender, ItemClickEventArgs e)
		{
			CopyToClipboard();
			UpdateMenuItems();
		}

		//  "Crop" menu item selected
		private void OnCropAltClick(object sender, ItemClickEventArgs e)
		{
			CropSelection();
			UpdateMenuItems();
		}

		/// <summary>
		/// Called when the form closes
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void OnExitClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		#endregion

		#region Enable/Disable methodes
		/// <summary>
		/// Enable or disable menu items depending on if an image is loaded
		/// </summary>
		public void EnableMenuItems()
		{
			// Every listed control follows one rule: enabled only while the viewer holds at least
			// one image.
			bool enable = (0 != this.Viewer.Images.Count);
			this.openMenuItem.Enabled = enable;
			this.cutButton.Enabled = enable;
			this.saveAsMenuItem.Enabled = enable;
			this.cropButton.Enabled = enable;
			this.closeMenuItem.Enabled = enable;
			this.editMenu2.Enabled = enable;
			this.viewMenu2.Enabled = enable;
			this.actualSizeButton.Enabled = enable;
			this.helpButton.Enabled = enable;
			this.panButton.Enabled = enable;
			this.gotoPageButton.Enabled = enable;
			this.exitButton.Enabled = enable;
			this.cropMenuItem.Enabled = enable;
			this.cropToClipboardMenuItem.Enabled = enable;
			this.closeButton.Enabled = enable;
		}

		#endregion Enable/Disable methodes

		#region Image Viewer event

		/// <summary>
		/// Show the given image in the viewer
		/// </summary>
		private void SetImage(AtalaImage image)
		{
			//	set the image
			this.Viewer.Image = image;

			//	change UI
			EnableMenuItems();
			// Assumes SetImage is never given null, since ToString is called on the result.
			this.statusPanel.Text = this.Viewer.Image.ToString();
		}

		#endregion

		#endregion

		#region File I/O Tools

		/// <summary>
		/// Save an image to disk, this method uses a SaveFileDialog
		/// to ask the user where and how the image to be saved...
		/// </summary>
		/// <param name="path">filename previously associated with given image path such as c:\file.jpg</param>
		private void SaveImage(string path)
		{
			try
			{
				SaveFileDialog sd = new SaveFileDialog();
				sd.Filter = HelperMethods.CreateDialogFilter(true);
				// The default extension is taken from the last four characters of the current
				// path, so ".jpg" becomes the suggestion; a path of four characters or fewer
				// leaves the dialog's default alone.
				if (currentImageType != ImageType.Unknown && filePath.Length > 4)
					sd.DefaultExt = filePath.Substring(filePath.Length - 4, 4);
				if (DialogResult.OK == sd.ShowDialog())
				{
					// The chosen name replaces filePath, so the FileName property reflects the
					// last successful save location.
					filePath = sd.FileName;
					currentImageType = HelperMethods.GetImageType(sd.FilterIndex, true);
				}
				else
				{
					// Cancelling returns without touching filePath or currentImageType, and
					// nothing is written.
					sd.Dispose();
					return;
				}
				sd.Dispose();
                // The encoder follows the type picked in the dialog; types without a matching
                // encoder here are written with the JPEG encoder.
                ImageEncoder encoder = GetEncoder(currentImageType);

				if (encoder == null)
					return;			// PERF: no need to show error message box
				Viewer.Save(filePath, encoder);
			}
			catch (Exception x)
			{
				// Any failure in the dialog or the save is reported as a message box with the
				// exception text; the image in the viewer is left as it was.
				MessageBox.Show(this, x.Message);
			}
		}

		private static ImageEncoder GetEncoder(ImageType type)
		{
			switch (type)
			{
				case ImageType.Png: return new PngEncoder();
				case ImageType.Tiff: return new TiffEncoder();
				case ImageType.Bmp: return new BmpEncoder();
				case ImageType.Gif: return new GifEncoder();
				default: return new JpegEncoder();
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// The file name of the image being edited
		/// </summary>
		public string FileName
		{
			get { return filePath; }
			set { filePath = value; }
		}

		#endregion

		#region Tools

		/// <summary>
		/// Build a region of interest based on the rubberband selection and the image size
		/// </summary>
		/// <returns></returns>
		private RegionOfInterest GetSelectionRegion()
		{
			// Get the selection region
			if (this.Viewer.Selection.Visible)
			{
				// Returns null when no selection is shown, so callers must handle the no-region
				// case.
				return new RegionOfInterest(this.Viewer.Selection.GetRegion());
			}
			else
				return null;
		}


		#endregion Image Tools



		#region Edit/Copy/Paste/Crop
		/// <summary>
		/// Handle image selection enabling.
		/// </summary>
		private void UpdateCropMenuItems()
		{
			// Crop items depend only on whether a selection is visible, independently of whether
			// an image is loaded.
			bool enable = Viewer.Selection.Visible;
			this.cropMenuItem.Enabled = enable;
			this.cropToClipboardMenuItem.Enabled = enable;
		}

		/// <summary>
		/// Crop an image, making the selected region the entire image
		/// </summary>
		private void CropSelection()
		{
			CropCommand command = null;
			// if no rectangle to crop, do nothing
			if (this.Viewer.Selection.Visible)
			{
				// Selection bounds become the whole image; the selection is hidden afterwards so
				// the old rectangle does not remain over the smaller picture.
				command = new CropCommand(this.Viewer.Selection.Bounds);
				// Going through ApplyCommand with a caption puts the crop on the undo list.
				this.Viewer.ApplyCommand(command, SR.GetString("MsgCrop"));
				UpdateMenuItems();
				this.Viewer.Selection.Visible = false;
			}
		}

		/// <summary>
		/// Resize the image based on a change in dimensions.
		/// </summary>
		private void ResizeImage()
		{
			// The rectangle starts at the current size, so if the dialog is cancelled the resample
			// still runs, at the same width and height.
			Rectangle r = new Rectangle(new Point(0, 0), this.Viewer.Image.Size);

			CanvasResize dlg = new CanvasResize(r.Width, r.Height);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				r.Width = dlg.ImageWidth;
				r.Height = dlg.ImageHeight;
			}

			// Now resize the image using an ImageProcessing Resample
			ImageCommand command = null;
			// And indicate the resize method to use AA filtering.
			if (PixelFormat.Pixel1bppIndexed == this.Viewer.Image.PixelFormat)
			{
				ResampleDocumentCommand resample = new ResampleDocumentCommand(new Rectangle(new Point(0, 0), this.Viewer.Image.Size), r.Size, ResampleDocumentMethod.Bicubic);
				command = resample;
			}
			else
			{
				ResampleCommand resample = new ResampleCommand(r.Size, ResampleMethod.FastLinear);
				command = resample;
			}
			this.Viewer.ApplyCommand(command, SR.GetString("MsgResize"));
			UpdateMenuItems();
		}

		/// <summary>
		/// Copy the selected region to the clipboard and blank it out in the image,
		/// or copy the whole image when nothing is selected.
		/// </summary>
		private void CopySelection()
		{
			if (0 < Viewer.Images.Count)
			{
				if (Viewer.Selection.Visible)
				{
					// The crop is applied to a separate image rather than through the viewer, so
					// copying leaves no undo entry and does not change what is shown.
					CropCommand crop = new CropCommand(Viewer.Selection.Bounds);
					AtalaImage image = crop.ApplyToImage(this.Viewer.Image);
					image.CopyToClipboard(this.Handle);
					// The cropped copy is disposed right after it is placed on the clipboard, so
					// it is not kept by the form.
					image.Dispose();

					// now blank out the selected region of the original image
					Canvas canvas = new Canvas(this.Viewer.Image);
					canvas.DrawRegion(this.Viewer.Selection.GetRegion(), new SolidFill(Color.White));
					// The canvas drew straight into the image, so the viewer has to be refreshed
					// to show the white region.
					this.Viewer.Refresh();
				}
				else
				{
					this.Viewer.Image.CopyToClipboard(this.Handle);
				}
			}
		}

		/// <summary>
		/// Copy the selected region, or the whole image, to the clipboard.
		/// </summary>
		private void CopyImage()
		{
			if (0 < Viewer.Images.Count)
			{
				if (Viewer.Selection.Visible)
				{
					CropCommand crop = new CropCommand(Viewer.Selection.Bounds);
					AtalaImage image = crop.ApplyToImage(this.Viewer.Image);
					image.CopyToClipboard(this.Handle);
					image.Dispose();
				}
				else
				{
					this.Viewer.Image.CopyToClipboard(this.Handle);
				}
			}
		}

		/// <summary>
		/// Paste an image from the clipboard at a chosen position.
		/// </summary>
		private void PasteImage()
		{
			// Returns null when the clipboard has no usable picture, in which case nothing
			// changes.
			AtalaImage image = AtalaImage.ImageFromClipboard(this.Handle);
			if (image == null)
				return;

			// With no image loaded the pasted picture simply becomes the document, and there is no
			// position to choose.
			if (this.Viewer.Images.Count == 0)
			{
				this.Viewer.Images.Add(image);
				this.Viewer.Update();
			}
			else
			{
				// coerce indexed images to RGB for paste controls
				if (PixelFormat.Pixel1bppIndexed == this.Viewer.Image.PixelFormat)
				{
					ChangePixelFormatCommand coerce = new ChangePixelFormatCommand(PixelFormat.Pixel24bppBgr);
					this.Viewer.ApplyCommand(coerce);
				}

				// now use a dialog to move it around until you like where it is
				PointParameter point = new PointParameter();
				Form paste = new Parameters(SR.GetString("MsgPaste"), point);
				if (DialogResult.OK == paste.ShowDialog())
				{
					// The overlay must finish before the pasted image is disposed below, so
					// asynchronous mode is switched off for the call and then restored.
					bool oldsync = this.Viewer.Asynchronous;
					this.Viewer.Asynchronous = false;

					// The opacity of 100 pastes the clipboard picture fully opaque at the point
					// picked in the dialog.
					OverlayCommand overlay = new OverlayCommand(image, point.Position, 100);
					this.Viewer.ApplyCommand(overlay, SR.GetString("MsgPaste"));

					this.Viewer.Asynchronous = oldsync;
				}
				paste.Dispose();
				// The pasted image is disposed in this branch only; in the empty-viewer branch it
				// is owned by the viewer's image list.
				image.Dispose();
			}
		}

		#endregion

		#region Image Viewer event
		//	Viewer ImageChanged event
		private void OnImageChanged(object sender, ImageEventArgs e)
		{
			// A null image means nothing to show, so the status text and menus are left as they
			// are.
			if (e.Image == null)
				return;

			//	change UI
			this.statusPanel.Text = e.Image.ToString();
			this.Viewer.Update();
			UpdateMenuItems();
		}
		#endregion

		#region Mouve Event Member
		private void OnViewerMouseDown(object sender, MouseEventArgs e)
		{
			// A right click clears an active selection and cancels any rubberband still being
			// dragged.
			if (e.Button == MouseButtons.Right)
			{
				if (this.Viewer.Selection.Active)
					this.Viewer.Selection.Visible = false;
				this.rectangleRubberband.Cancel();
				this.rectangleRubberband.Active = false;
			}
		}
		#endregion

	}


}
