/*
 * Event handlers that connect the editor's bar items to the Atalasoft viewer. Three toggle buttons
 * each pick a viewer mouse tool and release the other two, and the select tool also installs the
 * form's rectangle selection. The mode edit item's "Fixed" value decides whether four sizing items
 * are enabled and whether a drawn rubberband is reshaped to a ratio. Other handlers report cursor
 * or selection position and operation progress in the status bar, and apply rotation commands.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using Atalasoft.Imaging;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using Atalasoft.Imaging.WinControls;
namespace zalvaNex.ImageEditor
{
	/// <summary>
	/// EditorForm provides user interface to a supplied <see cref="WorkspaceViewer"/> control.
	/// </summary>
	public partial class EditorForm : Form
	{
        private enum ToolKind
        {
            ZoomIn,
            ZoomOut,
            ZoomExtents,
            FitWidth,
            FitHeight,
            ZoomRect,
            Actual,
            OneToTwo,
            TwoToOne
        }
		void UpdateStatusPosition(object sender, MouseEventArgs e)
		{
			// While a selection is visible its bounds are shown; otherwise the cursor's X and Y
			// from the mouse event are shown. The tooltip then copies whichever text was set.
			if (Viewer.Selection.Visible)
			{
				Rectangle bounds = Viewer.Selection.Bounds;
				statusPanel2.Text =
					"Left: " + bounds.Left + " Top: " + bounds.Top + " Width: " + bounds.Width + " Height: " +
					bounds.Height;
			}
			else
			{
				string msg = String.Format("X: {0} Y: {1}", e.X, e.Y);
				this.statusPanel2.Text = msg;
			}
			this.statusPanel2.ToolTipText = this.statusPanel2.Text;

		}
		void ShowErrorMessage(object sender, ExceptionEventArgs e)
		{
			// Shows the exception's message in an error box owned by this form.
			MessageBox.Show(this, e.Exception.Message, "Operation Failed", MessageBoxButtons.OK,
				MessageBoxIcon.Error);
		}
		void OnProgressChanged(object sender, ProgressEventArgs e)
		{
			// A Total of zero would divide by zero, so it becomes 100 and Current is then read
			// directly as a percent.
			if (e.Total == 0)
				e.Total = 100;
			// Multiplying before dividing keeps integer precision: Current 3 of Total 8 gives 300
			// / 8 = 37. A value of 100 sets the bar back to 0.
			operationProgress.Value = e.Current * 100 / e.Total;
			if (operationProgress.Value == 100)
				operationProgress.Value = 0;
		}

		void OnFormLoadedPlaceholder(object sender, System.EventArgs e)
		{

		}



        private void OnSelectToolClick(object sender, ItemClickEventArgs e)
        {
            // When gotoPageButton is down, the other two tool buttons are released and the
            // rubberband tool is set. The four sizing items are enabled only in "Fixed" mode. When
            // the button is up, the mouse tool is cleared and all five items are disabled.
            if (gotoPageButton.Down)
            {
                exitButton.Down = false;
                panButton.Down = false;

                Viewer.MouseTool = MouseToolType.Rubberband;

                // OnRubberbandChanged reshapes this selection object.
                Viewer.Selection = rectangleSelection;
                this.modeEditItem.Enabled = true;
                if (this.modeEditItem.EditValue.Equals("Fixed"))
                {
                    this.firstActionItem.Enabled = true;
                    this.rotationEditItem.Enabled = true;
                    this.dimensionsItem.Enabled = true;
                    this.pageSizeEditItem.Enabled = true;
                }
            }
            else
            {
                Viewer.MouseTool = MouseToolType.None;
                this.modeEditItem.Enabled = false;
                this.firstActionItem.Enabled = false;
                this.rotationEditItem.Enabled = false;
                this.dimensionsItem.Enabled = false;
                this.pageSizeEditItem.Enabled = false;
            }
        }

        private void OnSelectToolIdle(object sender, ItemClickEventArgs e)
        {
        }

        private void OnZoomToolClick(object sender, ItemClickEventArgs e)
        {
            // exitButton selects drag scrolling and releases the other two tool buttons.
            if (this.exitButton.Down)
            {
                this.panButton.Down = this.gotoPageButton.Down = false;

                Viewer.MouseTool = MouseToolType.DragScroll;
            }
            else
            {
                Viewer.MouseTool = MouseToolType.None;
            }
        }

        private void OnPanToolClick2(object sender, ItemClickEventArgs e)
        {
            if (this.panButton.Down)
            {
                this.exitButton.Down = this.gotoPageButton.Down = false;
                // panButton selects the zoom mouse tool.
                Viewer.MouseTool = MouseToolType.Zoom;
            }
            else
            {
                Viewer.MouseTool = MouseToolType.None;
            }
        }

        private void OnZoomToolIdle(object sender, System.EventArgs e)
        {

        }

        private void UpdateToolButtonStates(object sender, System.EventArgs e)
        {
            // Applies the same "Fixed" rule as the select tool, without checking which button is
            // down.
            if (this.modeEditItem.EditValue.Equals("Fixed"))
            {
                this.firstActionItem.Enabled =true;
                this.rotationEditItem.Enabled = true;
                this.dimensionsItem.Enabled = true;
                this.pageSizeEditItem.Enabled = true;
            }
            else
            {
                this.firstActionItem.Enabled =false;
                this.rotationEditItem.Enabled = false;
                this.dimensionsItem.Enabled = false;
                this.pageSizeEditItem.Enabled = false;
            }
        }

        private void SuppressAllKeys(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void SuppressDigitKeys(object sender, KeyPressEventArgs e)
        {
            // Marks every key that IsDigit rejects as handled, so only keys it accepts reach the
            // control.
            if (global::zalvaNex.Common.Biz.Utils.IsDigit(e.KeyChar) == false)
                e.Handled = true;
        }

        private void SuppressNonDigitKeys(object sender, KeyPressEventArgs e)
        {
            if (global::zalvaNex.Common.Biz.Utils.IsDigit(e.KeyChar) == false)
                e.Handled = true;


        }

        private void OnRefreshRequested(object sender, System.EventArgs e)
        {
            RefreshView();
        }

        private void OnSpacerClick(object sender, System.EventArgs e)
        {
        }

        private void OnRubberbandChanged(object sender, RubberbandEventArgs e)
        {
            if (this.modeEditItem.EditValue.Equals("Fixed"))
            {
                // In "Fixed" mode the selection keeps its X, Y and height, and its width becomes
                // height × rotation value / page size value. For example, a height of 300 with
                // values 4 and 3 gives 300 × 4 / 3 = 400.
                this.rectangleSelection.SetDisplayBounds(new RectangleF(this.rectangleSelection.GetDisplayBounds().X, this.rectangleSelection.GetDisplayBounds().Y,
                         this.rectangleSelection.GetDisplayBounds().Height *
                        Convert.ToInt32(this.rotationEditItem.EditValue) / Convert.ToInt32(this.pageSizeEditItem.EditValue), this.rectangleSelection.GetDisplayBounds().Height));

            }

        }

        private void OnRotateFixedClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Rotates by a fixed 90 degrees and fills uncovered areas with transparency. Any
                // failure is shown in a message box instead of propagating.
                Viewer.ApplyCommand(new RotateCommand(Convert.ToDouble(90), Color.Transparent));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OnPanToolIdle(object sender, ItemClickEventArgs e)
        {
        }


        private void OnToggleDockWindow(object sender, System.EventArgs e)
        {
            // Only shows the thumbnail dock; nothing here hides it.
            thumbnailDock.DockWindowVisible = true;
        }


        private void OnRotateByAngleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Rotates by the spin editor's angle. Any error is reported the same way as the
                // fixed rotation.
                Viewer.ApplyCommand(new RotateCommand(Convert.ToDouble(angleSpinEdit.Value), Color.Transparent));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OnSelectToolMenuClick(object sender, System.EventArgs e)
        {
            // Passing null works because OnSelectToolClick reads only button states and never
            // reads its event arguments.
            OnSelectToolClick(sender, null);
        }
	}
}
