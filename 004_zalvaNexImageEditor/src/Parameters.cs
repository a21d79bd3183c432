/*
 * Holds a Point for placing a pasted image, and provides a dialog that shows any object in a
 * PropertyGrid. Edits go straight into that object, and the caller reads DialogResult to learn
 * whether OK or Cancel closed it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex.ImageEditor
{
	/// <summary>
	/// Position at which a pasted image is placed (EditorForm.PasteImage).
	/// </summary>
	public class PointParameter
	{
		private Point position = new Point(0, 0);

		public Point Position 
		{
			get 
			{
				return position;
			}
			set 
			{
				position = value;
			}
		}
	}

	/// <summary>
	/// Dialog that shows a parameter object for editing, with OK and Cancel.
	/// </summary>
	public class Parameters : Form
	{
		private PropertyGrid propertyGrid;
		private Button btnOK;
		private Button btnCancel;

		public Parameters(string caption, object parameters)
		{
			InitializeComponent();
			this.Text = caption;
			this.propertyGrid.SelectedObject = parameters;
		}

		private void InitializeComponent()
		{
			this.propertyGrid = new PropertyGrid();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.propertyGrid.Location = new Point(0, 0);
			this.propertyGrid.Size = new Size(292, 200);
			this.propertyGrid.ToolbarVisible = false;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(130, 208);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(210, 208);
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(292, 240);
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
