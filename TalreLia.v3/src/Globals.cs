namespace TelreRo.Common {

	/// <summary>
	///  Type of library user license.
	/// </summary>
	public enum LicenseType
	{
		/// <summary>
		/// Demo is 0; later members take 1, 2, 3 implicitly, so reordering changes their numbers.
		/// </summary>
		Demo = 0,
		Full,
		Uninitialized,
		Invalid
	}
}
