namespace MS_SMS {
	using System.Runtime.InteropServices;

	[Guid("A4151146-1E52-4C10-84D6-79BF7A5873FE")]
	public enum TxMouseButton
	{
		/// <summary>
		///   <para>Left button.</para>
		/// </summary>
		mbLeft,
		/// <summary>
		///   <para>Right button.</para>
		/// </summary>
		mbRight,
		/// <summary>
		///   <para>Middle button.</para>
		/// </summary>
		mbMiddle,
	}

	/// <summary>
	/// Members take implicit values 0, 1, 2 in declaration order; inserting or reordering them
	/// changes the numbers the control receives.
	/// </summary>
	[Guid("72C39510-012B-4A64-99C0-471BAF8B94BE")]
	public enum TxPopupMode {
		pmNone,
		pmAuto,
		pmExplicit,
	}

	/// <summary>
	/// The Guid attribute ties each enum to its type library entry.
	/// </summary>
	[Guid("C4BCC0B0-C239-4226-B2D4-D0CCD3611C94")]
	public enum TxPrintScale {
		poNone,
		poProportional,
		poPrintToFit,
	}
}
