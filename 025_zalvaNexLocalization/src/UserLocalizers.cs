using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;

namespace zalvaNex.Localization {
	// The localizers the main window installs beside UserSchedulerLocalizer. Which texts each of them
	// replaced is not in the code, so every id is resolved by its resource localizer base.

	public class UserPrintPreviewLocalizer : PreviewResLocalizer {
		public UserPrintPreviewLocalizer() : base() {
		}
	}

	public class UserGridLocalizer : GridResLocalizer {
		public UserGridLocalizer() : base() {
		}
	}

	public class UserEditorLocalizer : EditResLocalizer {
		public UserEditorLocalizer() : base() {
		}
	}

	public class UserLayoutLocalizer : LayoutResLocalizer {
		public UserLayoutLocalizer() : base() {
		}
	}

	public class UserPivotGridLocalizer : PivotGridResLocalizer {
		public UserPivotGridLocalizer() : base() {
		}
	}
}
