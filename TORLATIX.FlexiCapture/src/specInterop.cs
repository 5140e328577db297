/*
 * Declares managed views of COM interfaces so .NET code can call a capture engine's objects: a
 * document with its fields, pages, batch and processing state, checkmarks and checkmark groups,
 * character-parameter collections, definition info and export results. Each interface is a
 * ComImport declaration identified by its Guid, and every call goes through the runtime's COM
 * interop layer. That layer marshals strings as BSTR, object parameters and results as VARIANT,
 * and interface results as COM interface pointers. The collection interfaces share one shape: a
 * hidden enumerator, a default indexer and Count. Navigation runs from IDocument to its
 * definition, batch and stage data, and from IDocumentExportResults back to an IDocument.
 */
namespace TORLATIX.FlexiCapture{

	/// <summary>
	/// TypeLibType 4160 combines the dual and dispatchable flags, so the object can be reached
	/// through its vtable and also through IDispatch using the DispId values. The vtable path
	/// follows declaration order, so reordering, inserting or removing members makes calls land on
	/// the wrong native slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport,
	System.Runtime.InteropServices.TypeLibType(4160),
	System.Runtime.InteropServices.Guid("67017113-1885-48E9-9EB6-89F326DDE450")]
	public interface ICharactersParams : System.Collections.IEnumerable {
		/// <summary>
		/// Dispatch id -4 is the standard new-enumerator id. The custom marshaler turns the
		/// returned IEnumVARIANT into an IEnumerator, which is what makes foreach work. TypeLibFunc
		/// 1 marks it restricted, so scripting clients do not list it as an ordinary member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc((short)1)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Dispatch id 0 makes this the default member, so late-bound callers can write
		/// collection(i). The valid index range and its base are decided by the COM object, and a
		/// failing HRESULT for a bad index is rethrown as a .NET exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		TORLATIX.FlexiCapture.ICharacterParams this[[System.Runtime.InteropServices.In] int _index] {
			[System.Runtime.InteropServices.DispId(0)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Count is fetched from the COM object on every read and is not cached on the managed
		/// side. A loop bounded by Count should read it again whenever Add or Delete runs inside
		/// the loop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020002)]
		int Count {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(0x60020002)]
			get;
		}
		/// <summary>
		/// Both arguments are VARIANTs, so any boxed value compiles and the COM object decides
		/// which types it accepts. _position is marked Optional, so C# callers may leave it out and
		/// interop then passes a missing-argument value in its place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020003)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _value, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _position);
		/// <summary>
		/// _position is a plain int, while _count is an optional VARIANT. When _count is left out,
		/// the number of items removed is whatever the COM object uses by default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020004)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete([System.Runtime.InteropServices.In] int _position, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _count);
	}

	/// <summary>
	/// Has the same read-only collection shape as ICharactersParams but no Add or Delete. The
	/// group's membership can only be read and iterated here, and each checkmark's state is changed
	/// through ICheckmarkValue.
	/// </summary>
	[System.Runtime.InteropServices.ComImport,
	System.Runtime.InteropServices.TypeLibType(4160),
	System.Runtime.InteropServices.Guid("AB8B1CAA-FD8A-4A73-8F63-7530876B0442")]
	public interface ICheckmarkGroupValue : System.Collections.IEnumerable {
		/// <summary>
		/// The enumerator is non-generic, so items arrive as object. A foreach with a typed loop
		/// variable casts each item to that type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc((short)1)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The element comes back as an interface pointer wrapped in a runtime-callable wrapper.
		/// Repeated reads of the same index may not yield the same managed reference, so compare
		/// items by their content rather than with reference equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		TORLATIX.FlexiCapture.ICheckmarkValue this[[System.Runtime.InteropServices.In] int _index] {
			[System.Runtime.InteropServices.DispId(0)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020002)]
		int Count {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(0x60020002)]
			get;
		}
	}

	/// <summary>
	/// Represents one checkmark with its name, its checked state, a suspicious flag and its
	/// rectangle. Value and IsSuspicious each pair a getter and a setter under one dispatch id,
	/// which is the usual property-get and property-put pairing.
	/// </summary>
	[System.Runtime.InteropServices.ComImport,
	System.Runtime.InteropServices.TypeLibType(4160),
	System.Runtime.InteropServices.Guid("A63DEE6E-7F0C-4869-AEDE-ACAC435B694E")]
	public interface ICheckmarkValue {
		[System.Runtime.InteropServices.DispId(0x60020000)]
		string Name {
			[System.Runtime.InteropServices.DispId(0x60020000)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The setter writes straight into the COM object, with no managed copy in between. In COM
		/// interop a bool parameter crosses as VARIANT_BOOL by default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020001)]
		bool Value {
			[System.Runtime.InteropServices.DispId(0x60020001)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(0x60020001)]
			[param: System.Runtime.InteropServices.In]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// IsSuspicious is writable on its own, and nothing in this interface ties a change of
		/// Value to this flag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020003)]
		bool IsSuspicious {
			[System.Runtime.InteropServices.DispId(0x60020003)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(0x60020003)]
			[param: System.Runtime.InteropServices.In]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// Only a getter exists, so the rectangle reference cannot be replaced through this
		/// interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020005)]
		TORLATIX.FlexiCapture.IRect Rect {
			[System.Runtime.InteropServices.DispId(0x60020005)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Represents the document and exposes field lookup by name, pages and sections, batch and
	/// stage data, status flags, symbol counts, rule checking and saving. Most members are
	/// read-only. The only writable ones are IsExcludedFromAutomaticAssembling, Comment and
	/// Priority.
	/// </summary>
	[System.Runtime.InteropServices.ComImport,
	System.Runtime.InteropServices.TypeLibType(4160),
	System.Runtime.InteropServices.Guid("A4323DF5-004D-4892-86C5-7A137956B61C")]
	public interface IDocument {
		/// <summary>
		/// The result is a VARIANT, so it arrives as a boxed object whose runtime type depends on
		/// the named property. Callers must check or convert it before use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020000)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object Property([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);
		/// <summary>
		/// The COM object decides what happens for an unknown name. Calling HasField first avoids
		/// depending on that behaviour, which may be a null result or a rethrown HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020001)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		TORLATIX.FlexiCapture.IField Field([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0x60020002)]
		bool HasField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);
		[System.Runtime.InteropServices.DispId(0x60020003)]
		TORLATIX.FlexiCapture.IPages Pages {
			[System.Runtime.InteropServices.DispId(0x60020003)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The getter carries TypeLibFunc 0x40, the hidden flag, so type-library browsers do not
		/// list it, but it stays callable. Sections returns the same IFields type without that
		/// flag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020004)]
		TORLATIX.FlexiCapture.IFields Children {
			[System.Runtime.InteropServices.TypeLibFunc((short)0x40), System.Runtime.InteropServices.DispId(0x60020004)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020005)]
		TORLATIX.FlexiCapture.IFields Sections {
			[System.Runtime.InteropServices.DispId(0x60020005)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// _options is an optional VARIANT. When it is left out, the save settings fall to the COM
		/// object's defaults. A failing save surfaces as an exception rather than as a return
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020006)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveAs([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _options);
		/// <summary>
		/// IsAssembled, IsVerified and IsExported are read-only. Each read asks the COM object
		/// again, so a value read earlier can go stale after processing moves on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020007)]
		bool IsAssembled {
			[System.Runtime.InteropServices.DispId(0x60020007)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020008)]
		bool IsVerified {
			[System.Runtime.InteropServices.DispId(0x60020008)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020009)]
		bool IsExported {
			[System.Runtime.InteropServices.DispId(0x60020009)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// TemplateName is hidden from type browsers, while DefinitionName is visible.
		/// DocumentDefinition offers the definition's name together with its integer version.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002000a)]
		string TemplateName {
			[System.Runtime.InteropServices.TypeLibFunc((short)0x40), System.Runtime.InteropServices.DispId(0x6002000a)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x6002000b)]
		string DefinitionName {
			[System.Runtime.InteropServices.DispId(0x6002000b)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The errors arrive as a single BSTR, not as a collection, while HasErrors gives a bool
		/// for the same area. Parsing this text relies on a format this interface does not fix.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002000c)]
		string ProcessingErrors {
			[System.Runtime.InteropServices.DispId(0x6002000c)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x6002000d)]
		string ProcessingWarnings {
			[System.Runtime.InteropServices.DispId(0x6002000d)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// These are four read-only integer counts. A ratio such as RecognizedSymbolsCount over
		/// TotalSymbolsCount needs a guard for a total of zero. Integer division also truncates, so
		/// 7 / 8 gives 0 unless one operand is converted to double first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002000e)]
		int TotalSymbolsCount {
			[System.Runtime.InteropServices.DispId(0x6002000e)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x6002000f)]
		int RecognizedSymbolsCount {
			[System.Runtime.InteropServices.DispId(0x6002000f)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020010)]
		int UncertainSymbolsCount {
			[System.Runtime.InteropServices.DispId(0x60020010)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020011)]
		int SymbolsForVerificationCount {
			[System.Runtime.InteropServices.DispId(0x60020011)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Id is a string, while InternalId and Index are ints. These are separate members with
		/// separate dispatch ids and should not be assumed to match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020012)]
		string Id {
			[System.Runtime.InteropServices.DispId(0x60020012)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020013)]
		string BatchName {
			[System.Runtime.InteropServices.DispId(0x60020013)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020014)]
		TORLATIX.FlexiCapture.IBatch Batch {
			[System.Runtime.InteropServices.DispId(0x60020014)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns a single VARIANT for the given name, while IndexedItemValues returns an
		/// IVARIANTArray. Choose the array form when a name can carry several values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0x60020015)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object IndexedItemValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		[System.Runtime.InteropServices.DispId(0x60020016)]
		TORLATIX.FlexiCapture.IProperties Properties {
			[System.Runtime.InteropServices.DispId(0x60020016)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IndexerName makes this indexer compile to a property called RegistrationProperty instead
		/// of Item, but C# callers still write document[name]. It is get-only and its getter is
		/// hidden.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020017), System.Runtime.CompilerServices.IndexerName("RegistrationProperty")]
		string this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name] {
			[System.Runtime.InteropServices.TypeLibFunc((short)0x40), System.Runtime.InteropServices.DispId(0x60020017)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// This getter is hidden like the indexer above, and it returns the same IProperties type
		/// as Properties.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020018)]
		TORLATIX.FlexiCapture.IProperties RegistrationProperties {
			[System.Runtime.InteropServices.TypeLibFunc((short)0x40), System.Runtime.InteropServices.DispId(0x60020018)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IDocumentExportResults also hands out IActionResult items, so both paths yield objects
		/// of this type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020019)]
		TORLATIX.FlexiCapture.IActionResult Action {
			[System.Runtime.InteropServices.DispId(0x60020019)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Hidden from type browsers. Both arguments are passed as BSTR and the answer comes back
		/// as a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0x6002001a), System.Runtime.InteropServices.TypeLibFunc((short)0x40)]
		bool IsModuleAllowedByLicense([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _authorId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _moduleName);
		[System.Runtime.InteropServices.DispId(0x6002001b)]
		TORLATIX.FlexiCapture.IAssemblingErrors AssemblingErrors {
			[System.Runtime.InteropServices.DispId(0x6002001b)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Writable, so setting it changes the document's state in the COM object directly, with no
		/// managed copy in between.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002001c)]
		bool IsExcludedFromAutomaticAssembling {
			[System.Runtime.InteropServices.DispId(0x6002001c)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(0x6002001c)]
			[param: System.Runtime.InteropServices.In]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// The getter and setter share one dispatch id. The setter marshals the string as BSTR, and
		/// a null C# string is passed as a null BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002001e)]
		string Comment {
			[System.Runtime.InteropServices.DispId(0x6002001e)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(0x6002001e)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		/// <summary>
		/// HasErrors and HasWarnings are bools read fresh on each call, alongside the text in
		/// ProcessingErrors and ProcessingWarnings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020020)]
		bool HasErrors {
			[System.Runtime.InteropServices.DispId(0x60020020)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020021)]
		bool HasWarnings {
			[System.Runtime.InteropServices.DispId(0x60020021)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// StageInfo and PreviousStageInfo both return IStageInfo, one for the current stage and
		/// one for the previous stage.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020022)]
		TORLATIX.FlexiCapture.IStageInfo StageInfo {
			[System.Runtime.InteropServices.DispId(0x60020022)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Hidden from type browsers. Takes no arguments and returns an IExportImageSavingOptions
		/// obtained from this document.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0x60020023)]
		[System.Runtime.InteropServices.TypeLibFunc((short)0x40)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		TORLATIX.FlexiCapture.IExportImageSavingOptions NewImageSavingOptions();
		[System.Runtime.InteropServices.DispId(0x60020024)]
		int Index {
			[System.Runtime.InteropServices.DispId(0x60020024)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The enum crosses the COM boundary as its underlying integer. A C# enum can hold values
		/// that have no named member, so a switch over this value needs a default branch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020025)]
		TORLATIX.FlexiCapture.TProcessingPriority Priority {
			[System.Runtime.InteropServices.DispId(0x60020025)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(0x60020025)]
			[param: System.Runtime.InteropServices.In]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		[System.Runtime.InteropServices.DispId(0x60020027)]
		TORLATIX.FlexiCapture.IDocumentDefinitionInfo DocumentDefinition {
			[System.Runtime.InteropServices.DispId(0x60020027)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IsRecognized and IsAnalyzed are read-only flags. This interface provides no member that
		/// sets either of them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020028)]
		bool IsRecognized {
			[System.Runtime.InteropServices.DispId(0x60020028)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020029)]
		bool IsAnalyzed {
			[System.Runtime.InteropServices.DispId(0x60020029)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x6002002a)]
		bool HasUnpreparedImages {
			[System.Runtime.InteropServices.DispId(0x6002002a)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The array arrives as an interface, not as a managed array, so each element is read
		/// through IVARIANTArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002002b)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		TORLATIX.FlexiCapture.IVARIANTArray IndexedItemValues([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string _name);
		/// <summary>
		/// Takes no input and returns nothing, so its outcome is not visible from the call itself.
		/// A failing HRESULT is still rethrown as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0x6002002c)]
		void CheckRules();
		[System.Runtime.InteropServices.DispId(0x6002002d)]
		TORLATIX.FlexiCapture.IRuleErrors RuleErrors {
			[System.Runtime.InteropServices.DispId(0x6002002d)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Only a getter exists, so the attachment collection cannot be replaced, only used through
		/// IUserAttachments.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002002e)]
		TORLATIX.FlexiCapture.IUserAttachments Attachments {
			[System.Runtime.InteropServices.DispId(0x6002002e)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Hidden from type browsers. This int is distinct from the string Id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x6002002f)]
		int InternalId {
			[System.Runtime.InteropServices.DispId(0x6002002f), System.Runtime.InteropServices.TypeLibFunc((short)0x40)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020030)]
		TORLATIX.FlexiCapture.IStageInfo PreviousStageInfo {
			[System.Runtime.InteropServices.DispId(0x60020030)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Hidden, and its single argument is an optional VARIANT that can be left out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(0x60020031), System.Runtime.InteropServices.TypeLibFunc((short)0x40)]
		void Repair([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object _reserved);
		/// <summary>
		/// A read-only int with no setter in this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020032)]
		int ProhibitedUserId {
			[System.Runtime.InteropServices.DispId(0x60020032)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Pairs a BSTR name with an int version and has no setters, so the definition cannot be
	/// changed through it.
	/// </summary>
	[System.Runtime.InteropServices.ComImport,
	System.Runtime.InteropServices.TypeLibType(4160),
	System.Runtime.InteropServices.Guid("0B0189EB-8650-4C58-B0EE-1552C6C0892D")]
	public interface IDocumentDefinitionInfo {
		[System.Runtime.InteropServices.DispId(0x60020000)]
		string Name {
			[System.Runtime.InteropServices.DispId(0x60020000)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020001)]
		int Version {
			[System.Runtime.InteropServices.DispId(0x60020001)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// A collection of IActionResult items that also carries aggregate results: Succeeded,
	/// ErrorMessage and the IDocument they belong to. It uses the same enumerator, indexer and
	/// Count shape as the other collections.
	/// </summary>
	[System.Runtime.InteropServices.ComImport,
	System.Runtime.InteropServices.TypeLibType(4160),
	System.Runtime.InteropServices.Guid("2371EFEB-5E35-4F86-B433-FF989B6CC730")]
	public interface IDocumentExportResults : System.Collections.IEnumerable {
		[System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc((short)1)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Collections.IEnumerator GetEnumerator();
		[System.Runtime.InteropServices.DispId(0)]
		TORLATIX.FlexiCapture.IActionResult this[[System.Runtime.InteropServices.In] int _index] {
			[System.Runtime.InteropServices.DispId(0)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(0x60020002)]
		int Count {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(0x60020002)]
			get;
		}
		/// <summary>
		/// A single bool for the whole export. Inspect the indexed items one by one to see each
		/// action result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020003)]
		bool Succeeded {
			[System.Runtime.InteropServices.DispId(0x60020003)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Marshaled as BSTR. It is read alongside Succeeded, and its content when Succeeded is
		/// true is decided by the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020004)]
		string ErrorMessage {
			[System.Runtime.InteropServices.DispId(0x60020004)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Gives a way back from the export results to the IDocument they belong to, completing the
		/// path that starts at IDocument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x60020005)]
		TORLATIX.FlexiCapture.IDocument Document {
			[System.Runtime.InteropServices.DispId(0x60020005)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
