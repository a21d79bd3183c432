namespace zalvaNex.Localization {
	/// <summary>
	/// Messages the main window shows, one instance for the program.
	/// </summary>
	public static class DataConsistency {
		public static readonly Catalog Instance = new Catalog();

		public class Catalog {
			public Messages DataConsistency { get { return messages; } }
			readonly Messages messages = new Messages();
		}

		public class Messages {
			/// <summary>The refusal the window shows a user without the right (as its other refusals read).</summary>
			public string MS001SecurityAuthority = "사용권한 설정에서\r\n이 기능을 사용할 수 있도록\r\n설정해 주세요!";
		}
	}
}
