namespace AlvaZo.FastHall
{
	#region Enumerations
	/// <summary>
	/// Excitation signal type. Sent by member name; the instrument's CURR and VOLT are parsed after
	/// reshaping to Curr and Volt.
	/// </summary>
	public enum ExcitationType
	{
		/// <summary>Current excitation, in amperes.</summary>
		Curr,
		/// <summary>Voltage excitation, in volts.</summary>
		Volt
	}

	/// <summary>
	/// Majority carrier type, parsed from the reply token as sent.
	/// </summary>
	public enum Carrier
	{
		/// <summary>N type: electrons.</summary>
		N,
		/// <summary>P type: holes.</summary>
		P
	}

	/// <summary>
	/// DC Hall Van der Pauw geometry. Sent by member name.
	/// </summary>
	public enum Geometry
	{
		/// <summary>Geometry C.</summary>
		C,
		/// <summary>Geometry D.</summary>
		D
	}

	/// <summary>
	/// Resistivity contact configuration. Sent by member name.
	/// </summary>
	public enum ContactConfig
	{
		/// <summary>Configuration A.</summary>
		A,
		/// <summary>Configuration B.</summary>
		B
	}
	#endregion
}
