namespace Fenberia.Data.Annotations
{
	using System;

	/// <summary>
	/// Bit flags; Itself and Members can be combined.
	/// </summary>
	[Flags]
	public enum ImplicitUseTargetFlags
	{
		/// <summary>
		/// Default shares the value 1 with Itself, so the two compare equal.
		/// </summary>
		Default = 0x1,
		//
		// Summary:
		//     Indicates that marked element should be considered as always used even with
		//     no members referenced.
		Itself = 0x1,
		//
		// Summary:
		//     Indicates that marked element should be considered as used when accessed (type
		//     instantiation, method invocation, property read/write, event subscription/unsubscription).
		Members = 0x2,
		/// <summary>
		/// WithMembers is Itself | Members (1 + 2 = 3).
		/// </summary>
		WithMembers = 0x3,
	}
}
