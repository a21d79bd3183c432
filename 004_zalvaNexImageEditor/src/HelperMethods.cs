using System;
using Atalasoft.Imaging.Codec;
namespace zalvaNex.ImageEditor
{
    /// <summary>
    /// Static class containing methods used by more than one class in this project.
    /// </summary>
	public sealed class HelperMethods
	{
		private HelperMethods()
		{
		}
		
		/// <summary>
		/// Creates a string with filters for open or save dialog compatible with <see cref="Atalasoft.Imaging.Codec.ImageType"/>
		/// </summary>
		/// <param name="isOpenDialog">specifies dialog is an open file dialog</param>
		/// <returns>String containing filters compatible with <see cref="Atalasoft.Imaging.Codec.ImageType"/></returns>
		public static string CreateDialogFilter(bool isOpenDialog)
		{
			//Different dialogs need differnt filter strings. This is because the save 
			//	dialog does not accept configured filters (tiff multi page etcetera)
			//	but the enumeration order remains the same so to get the correct format
			//	the index needs to be adjusted. In the case of the Open dialog the configured 
			//	filters are accepted. Creating two filter strings, one for Open Dialogs and
			//	one for Save dialogs allows us to have both and still be able to
			//	Use a switch statement to determine the correct image type
			//	when a dialog has been canceled.
			string filter = isOpenDialog ? "All files (*.*)|*.*|" : "";
			
			// The order of these entries must stay in step with the cases in GetImageType. Both
			// Tiff entries use the same extensions and differ only in position.
			filter += "Bitmap (*.bmp;*.dib)|*.bmp;*.dib|GIF (*.gif)|*.gif|Jpeg JFIF (*.jpg)|*.jpg|JPEG 2000 (*.jp2)|*.jp2|" +
				"Macintosh Pict (*.pct)|*.pct|PNG (*.png)|*.png|Tiff (*.tif;*.tiff)|*.tif;*.tiff" +
				"|Raw (*.raw)|*.raw|WMF (*.wmf)|*.wmf|PCX (*.pcx)|*.pcx" +
				"|Tiff multi page (*.tif;*.tiff)|*.tif;*.tiff"+
				"|Jpeg Lossless (*.jpg)|*.jpg";
			return filter;
		}

        /// <summary>
        /// Takes a filter index from a FileDialog and returns the corresponding ImageType object.
        /// </summary>
        /// <param name="filterIndex">Integer value representing index of filter in filter string</param>
        /// <param name="isOpenDialog">Boolean value representing filters in use.  Open Dialogs and Save Dialogs use a
        /// different set of filters.  Because the Enumeration order remains constant between the two a switch statement
        /// can be used to find the correct format for each</param>
        /// <returns>ImageType object representing image type corresponding to the supplied filter index.</returns>
		public static ImageType GetImageType(int filterIndex, bool isOpenDialog)
		{
			// FilterIndex counts from 1. The open dialog has an extra "All files" entry at the
			// front, so subtracting one for it lets both dialogs share the same case numbers.
			filterIndex -= 1;
			if (isOpenDialog)
				filterIndex -= 1;
			switch (filterIndex)
			{
				case 0:
					return ImageType.Bmp;
				case 1:
					return ImageType.Gif;
				case 2:
					return ImageType.Jpeg;
				case 3:
					return ImageType.Jpeg2000;
				case 4:
					return ImageType.PCT;
				case 5:
					return ImageType.Png;
				case 6:
					return ImageType.Tiff;
				case 7:
					return ImageType.Raw;
				case 8:
					return ImageType.Wmf;
				case 9:
					return ImageType.Pcx;
				case 10:
					return ImageType.Tiff;
				case 11:
					return ImageType.JpegLossless;
				case 12:
					// Cases 12 and 13 swap their result depending on the dialog kind. Any index
					// with no entry falls through to Unknown.
					return isOpenDialog ? ImageType.JpegLossless : ImageType.JpegLossless12;
				case 13:
					return isOpenDialog ? ImageType.JpegLossless12 : ImageType.JpegLossless;
				case 14:
					return ImageType.Psd;
				default:
					return ImageType.Unknown;
			}
		}

		/// <summary>
		/// utility method for seperating a pascal cased command name into proper english.
		/// i.e. AdaptiveBlur command = Adaptive blur
		/// </summary>
		/// <param name="commandName">Pascal cased command name</param>
		/// <returns>String containing Seperated Pascal cased command name</returns>
		//Providing a pascal cased command name, returns the seperated name with spaces
		//in place of word seperation i.e. AdaptiveBlur = Adaptive Blur
		public static string SeparateCommandName( string commandName)
		{
			// Breaks the name before every character that is unchanged by ToUpper. This covers
			// capitals, but also digits, spaces and punctuation. For example, "AdaptiveBlur"
			// becomes "Adaptive Blur", and "Blur3" becomes "Blur 3".
			string theVal = "";
			string theRealName = "";
			int last = 0;
			for (int i = 0; i < commandName.Length; i++)
			{
				theVal = commandName[i].ToString();
				if (theVal.ToUpper() == theVal)
				{
					// A capital at index 0 adds an empty piece and a leading space, which the
					// final Trim removes. An empty name returns an empty string, and a null name
					// throws.
					theRealName += commandName.Substring(last, i - last) + " ";
					last = i;
				}
			}
            theRealName += commandName.Substring(last);
            theRealName = theRealName.Trim();
            return theRealName;
		}
	}
}
