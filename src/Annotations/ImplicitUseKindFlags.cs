namespace Fenberia.Data.Annotations
{
	using System;

	/// <summary>
	/// Bit flags meant to be combined; each named value occupies its own bit except the aggregate
	/// Default.
	/// </summary>
	[Flags]
	public enum ImplicitUseKindFlags
	{
		/// <summary>
		/// Default is Access | Assign | InstantiatedWithFixedConstructorSignature (1 + 2 + 4 = 7);
		/// it excludes InstantiatedNoFixedConstructorSignature.
		/// </summary>
		Default = 0x7,
		//
		// Summary:
		//     Value indicating that marked element should be accessed (type instantiation,
		//     method invocation, property read/write, event subscription/unsubscription). Supposed
		//     to be used in conjunction with <see cref="ImplicitUseTargetFlags.WithMembers"/>
		//     to mark type as accessible and instantiation of the type, calling its methods
		//     or properties implicitly.
		Access = 0x1,
		//
		// Summary:
		//     Value indicating that marked element should be assigned at least once (field
		//     or automatic property). Supposed to be used in conjunction with <see cref="ImplicitUseTargetFlags.WithMembers"/>
		//     to mark type with all members as always assigned.
		Assign = 0x2,
		//
		// Summary:
		//     Applicable at class or struct declaration, indicates that type instantiated
		//     by DI container with strictly specified constructor signature.
		InstantiatedWithFixedConstructorSignature = 0x4,
		//
		// Summary:
		//     Applicable at class, struct or method declaration, indicates that type instantiated
		//     by DI container.
		InstantiatedNoFixedConstructorSignature = 0x8,
	}
}
