namespace FenleTor {
	/// <summary>
	/// Language identifiers.
	/// </summary>
	public enum Lng {
		/// <summary>Polish</summary>
		Polish,
		/// <summary>English</summary>
		English,
		/// <summary>German</summary>
		German,
		/// <summary>Russian</summary>
		Russian,
		/// <summary>Czech</summary>
		Czech,
		/// <summary>French</summary>
		French,
		/// <summary>Dutch</summary>
		Dutch,
		/// <summary>Croatian</summary>
		Croatian,
		/// <summary>Italian</summary>
		Italian,
		/// <summary>Hungarian</summary>
		Hungarian
	}

}
