/*
 * Declares COM interop interfaces for a user session record, an indexed and enumerable array of
 * VARIANT values, and an editable value with an error message, plus enums for states, field and
 * block kinds, priorities and error categories. Because the interfaces are ComImport with
 * InternalCall members, no managed code implements them: the runtime dispatches each accessor to
 * the COM object by its DispId and marshals strings as BSTRs. Every enum member has an explicit
 * number, so reordering members keeps the integers the same.
 */
namespace TORLATIX.FlexiCapture
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Exposes only getters, so managed callers can read session, principal and user name but
	/// cannot change them through this interface.
	/// </summary>
	[TypeLibType(4160)]
	[Guid("B5660AC5-5FAB-4686-9809-3191C45E7020")]
	[ComImport()]
	public interface IUserSessionInfo
	{
		[DispId(1610743808)]
		int SessionId
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610743809)]
		int PrincipalId
		{
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610743810)]
		string UserName
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	[TypeLibType(4160)]
	[Guid("854733FD-3465-4708-AB31-655DD4FCC5B4")]
	[ComImport()]
	public interface IVARIANTArray : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enum member; the custom marshaler wraps the returned
		/// COM enumerator as a .NET IEnumerator so foreach works, and new hides the inherited
		/// IEnumerable method.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 marks this indexer as the default member; each element comes back as a VARIANT
		/// marshaled to object, so callers must cast to the expected type.
		/// </summary>
		[DispId(0)]
		
		object this[[In()] int _index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		[DispId(1610743810)]
		int Count
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	[Guid("E58E9E21-B5B1-4C47-A650-4C0D9F9C2AD7")]
	[TypeLibType(4160)]
	[ComImport()]
	public interface IValue
	{
		/// <summary>
		/// Text has both getter and setter with the same DispId, so assigning it writes through to
		/// the COM object.
		/// </summary>
		[DispId(1610743808)]
		string Text
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In()]
			set;
		}
		[DispId(1610743810)]
		string SuspiciousSymbols
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743811)]
		TORLATIX.FlexiCapture.ICharactersParams Symbols
		{
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// ErrorMessage is writable like Text, so callers can set or clear the message on the
		/// value.
		/// </summary>
		[DispId(1610743812)]
		string ErrorMessage
		{
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In()]
			set;
		}
	}
	
	public enum TAssemblingErrorType
	{
		
		AET_ObligatoryItemOmitted = 0,
		
		AET_RubbishItem = 1,
		
		AET_AssemblingRuleError = 2,
		
		AET_KeyValuesMismatch = 3,
	}
	
	public enum TExportFieldType
	{
		
		EFT_TextField = 0,
		
		EFT_DateTimeField = 1,
		
		EFT_NumberField = 2,
		
		EFT_PictureField = 3,
		
		EFT_CurrencyField = 4,
		
		EFT_Checkmark = 5,
		
		EFT_CheckmarkGroup = 6,
		
		EFT_Group = 7,
		
		EFT_Table = 8,
		
		EFT_Section = 9,
		
		EFT_Document = 10,
		
		EFT_TableRow = 11,
		
		EFT_TimeField = 12,
	}
	
	public enum TExportType
	{
		
		ET_File = 1,
		
		ET_Database = 2,
		
		ET_Script = 3,
		
		ET_SharePoint = 4,
		
		/// <summary>
		/// Declared last but equal to 0, so ET_Unknown is the value of any uninitialized
		/// TExportType.
		/// </summary>
		ET_Unknown = 0,
	}
	
	public enum TFR65BlockTypes
	{
		
		FINE_FORM_BT_FORMTEXT = 1,
		
		FINE_FORM_BT_FORMBARCODE = 2,
		
		FINE_FORM_BT_FORMCHECKMARK = 3,
		
		FINE_FORM_BT_FORMRADIOGROUP = 4,
		
		FINE_FORM_BT_FORMMANUALINPUT = 5,
		
		FINE_FORM_BT_FORMPREDEFINED = 6,
		
		FINE_FORM_BT_FORMPICTURE = 7,
		
		FINE_FORM_BT_FORMTABLE = 8,
		
		FINE_FORM_BT_FORMFUNCTION = 9,
	}
	
	public enum TPageClassificationType
	{
		
		PCT_Unknown = 0,
		
		PCT_Empty = 1,
		
		PCT_FixedForm = 2,
		
		PCT_FlexibleMultiPageFormHeader = 3,
		
		PCT_FlexibleMultiPageFormNonHeader = 4,
		
		PCT_FlexibleSinglePageForm = 5,
		
		PCT_ClassWithoutDefinition = 6,
	}
	
	/// <summary>
	/// TPrincipalType and TPropertyType both use the PT_ prefix, so refer to members through their
	/// enum name.
	/// </summary>
	public enum TPrincipalType
	{
		
		PT_User = 0,
		
		PT_Group = 1,
	}
	
	public enum TProcessingPriority
	{
		
		/// <summary>
		/// Centered on PP_Normal at 0, so the default value is normal priority and higher numbers
		/// rank higher, from -2 to 2.
		/// </summary>
		PP_Lowest = -2,
		
		PP_Low = -1,
		
		PP_Normal = 0,
		
		PP_High = 1,
		
		PP_Highest = 2,
	}
	
	public enum TPropertyType
	{
		
		PT_Name = 0,
		
		PT_Comment = 1,
		
		PT_BatchType = 2,
		
		PT_NamedPropertyValue = 3,
		
		PT_Id = 4,
		
		PT_Priority = 5,
	}
	
	public enum TRuleErrorType
	{
		
		ET_RuleError = 0,
		
		ET_FormatError = 1,
		
		ET_MergeVersionError = 2,
		
		ET_UnmatchedRegionError = 3,
	}
	
	public enum TStateType
	{
		
		ST_Preprocessed = 0,
		
		ST_Analyzed = 1,
		
		ST_Recognized = 2,
		
		ST_HasErrors = 3,
		
		ST_Assembled = 4,
		
		ST_Verifyed = 5,
		
		ST_Exported = 6,
		
		ST_HasLayout = 7,
	}
}
