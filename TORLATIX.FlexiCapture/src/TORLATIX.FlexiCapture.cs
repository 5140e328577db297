using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORLATIX.FlexiCapture
{
    /// <summary>
    /// Read-only name/value pair. The Guid and each DispId must match the native type library
    /// exactly, because the runtime binds by them; editing one breaks the call rather than renaming
    /// anything.
    /// </summary>
    [Guid("C563C51E-E1FF-4374-BFDE-801C67D7E881")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IProperty : IExportRegistrationProperty
    {
        /// <summary>
        /// Both accessors carry the same DispId as the property, so late-bound calls through
        /// IDispatch resolve to this member.
        /// </summary>
        [DispId(1610743808)]
        string Name { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610743809)]
        string Value { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Describes one pending property change: the type and name are fixed, while NewValue can be
    /// overwritten before the change is applied.
    /// </summary>
    [Guid("C3D4D0CC-2F99-41A7-94AC-31207D02F3B3")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IPropertyModificationInfo
    {
        [DispId(1610743808)]
        TPropertyType PropertyType { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Getter and setter share one DispId, which is why the next member's id skips a number.
        /// </summary>
        [DispId(1610743809)]
        string NewValue { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610743809)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1610743811)]
        string Name { [DispId(1610743811)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Integer rectangle edges as reported by the native side. The Left/Right/Top/Bottom pairs are
    /// not checked against each other here.
    /// </summary>
    [Guid("AD2E8732-A835-4B0C-8682-E1EDA517AAB5")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IRect
    {
        [DispId(1610743808)]
        int Left { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610743809)]
        int Right { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610743810)]
        int Top { [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610743811)]
        int Bottom { [DispId(1610743811)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Redeclared so that a call through an IRect reference reaches the COM method and returns
        /// its BSTR text rather than Object.ToString.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
    }

    /// <summary>
    /// Collection of IRect. Inheriting IEnumerable together with the marshaled GetEnumerator lets
    /// foreach walk the native collection.
    /// </summary>
    [Guid("7D461F0F-4471-411F-B392-D10A87195487")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IRects : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM enumerator id. The custom marshaler wraps the native IEnumVARIANT
        /// in a managed IEnumerator, so each step yields a COM object that the caller casts to
        /// IRect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(1)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. The valid index range is decided by the native side, not checked here.
        /// </summary>
        [DispId(0)]
        IRect this[[In] int _index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Count is read from the native object on each access, so the value reflects the
        /// collection at the time of the call.
        /// </summary>
        [DispId(1610743810)]
        int Count { [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Writable outcome of a routing rule. Each property setter passes the value straight to the
    /// native object, so whatever is assigned is what the native side later reads.
    /// </summary>
    [Guid("114BF40D-E03E-4E52-A9A0-DF635C3658DC")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IRoutingRuleResult
    {
        /// <summary>
        /// Setter is declared [In] only, so the assigned value is copied to the native side and
        /// nothing is copied back.
        /// </summary>
        [DispId(1610743808)]
        bool CheckSucceeded { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743808)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743810)]
        int PrincipalId { [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743810)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743812)]
        TProcessingPriority Priority { [DispId(1610743812)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743812)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743814)]
        int ProhibitedUserId { [DispId(1610743814)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743814)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743816)]
        string DocumentComment { [DispId(1610743816)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610743816)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Extends IField and redeclares its members with new. A ComImport interface lays out its own
    /// slots from its own declarations, so member order fixes each slot; reordering or inserting a
    /// member shifts every later call to the wrong native method.
    /// </summary>
    [Guid("A4587BBE-CA5F-47AD-B84A-B111B25B6146")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IRuleContext : IField
    {
        /// <summary>
        /// Returns the fields the rule works on as a COM collection rather than a managed list.
        /// </summary>
        [DispId(1610743808)]
        IFields Items { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610743809)]
        new string Name { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Marshaled as a VARIANT in both directions, so any value the caller assigns must be a
        /// type that converts to a VARIANT.
        /// </summary>
        [DispId(1610743810)]
        new object Value { [DispId(1610743810)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743810)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743812)]
        new string Text { [DispId(1610743812)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743812)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743814)]
        new ICharactersParams Symbols { [DispId(1610743814)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610743815)]
        new bool IsVerified { [DispId(1610743815)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743815)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743817)]
        new bool NeedVerification { [DispId(1610743817)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743817)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743819)]
        new bool IsSuspicious { [DispId(1610743819)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743820)]
        new bool IsMatched { [DispId(1610743820)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Suggest([In][MarshalAs(UnmanagedType.Struct)] object _suggestValue);

        [DispId(1610743822)]
        new bool IsValid { [DispId(1610743822)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743823)]
        new string SuspiciousSymbols { [DispId(1610743823)] [TypeLibFunc(64)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743824)]
        new bool IsCertain { [DispId(1610743824)] [TypeLibFunc(64)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743824)] [TypeLibFunc(64)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610743826)]
        new IFieldRegions Regions { [DispId(1610743826)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610743827)]
        new bool ReadOnly { [DispId(1610743827)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743828)]
        new bool IsExportable { [DispId(1610743828)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743829)]
        new bool IsIndexed { [DispId(1610743829)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743830)]
        new bool IsVisible { [DispId(1610743830)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743831)]
        new TExportFieldType Type { [DispId(1610743831)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743832)]
        new IFields Children { [DispId(1610743832)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Looks a field up by name, with the name sent as a BSTR. HasField can be called first
        /// when the name may be absent.
        /// </summary>
        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IField Field([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasField([In][MarshalAs(UnmanagedType.BStr)] string _name);

        [DispId(1610743835)]
        new string FullName { [DispId(1610743835)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743836)]
        new IFields Rows { [DispId(1610743836)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Addresses one table cell by column name and row number; both arguments go to the native
        /// side unchanged.
        /// </summary>
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IField Cell([In][MarshalAs(UnmanagedType.BStr)] string _columnName, [In] int _rowNum);

        /// <summary>
        /// Asks the native object to run its rules. Results are read back through members such as
        /// CheckSucceeded, ErrorMessage and HasRuleError.
        /// </summary>
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void CheckRules();

        [DispId(1610743839)]
        new string Caption { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743839)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743840)]
        new bool HasRuleError { [DispId(1610743840)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743840)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610809344)]
        new IFields Fields { [DispId(1610809344)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610809345)]
        new IDocument Document { [DispId(1610809345)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610809346)]
        new bool CheckSucceeded { [DispId(1610809346)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610809346)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610809348)]
        new string ErrorMessage { [DispId(1610809348)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610809348)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610809350)]
        new IField FocusedField { [DispId(1610809350)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(1610809350)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1610809352)]
        new IFR65Fields FieldsObject { [DispId(1610809352)] [TypeLibFunc(64)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610809353)]
        new IFR65Errors ErrorsObject { [DispId(1610809353)] [return: MarshalAs(UnmanagedType.Interface)] [TypeLibFunc(64)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [TypeLibFunc(64)]
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsModuleAllowedByLicense([In][MarshalAs(UnmanagedType.BStr)] string _authorId, [In][MarshalAs(UnmanagedType.BStr)] string _moduleName);

        /// <summary>
        /// Read-only window value returned as a plain int from the native object.
        /// </summary>
        [DispId(1610809355)]
        int ParentWindow { [DispId(1610809355)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610809356)]
        new IRect FocusRect { [DispId(1610809356)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Document seen by a rule: free-form properties looked up by name, plus its pages.
    /// </summary>
    [Guid("0C5EC011-6D32-48B4-A0D2-233E0ED29B12")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IRuleDocument
    {
        /// <summary>
        /// Returns the named property as a VARIANT unwrapped into object, so the caller must check
        /// or cast the runtime type it gets back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610743808)]
        object Property([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(1610743809)]
        IRulePages Pages { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Read-only description of one rule failure. IsWarning separates warnings from errors, and
    /// RuleName identifies the rule that raised it.
    /// </summary>
    [Guid("FD834CCE-8680-4090-A8E7-B4E6F32DAC4D")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IRuleError
    {
        [DispId(1610743808)]
        string Message { [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743809)]
        bool IsWarning { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610743810)]
        TRuleErrorType Type { [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Declared as a method rather than a property, so each call asks the native object for the
        /// fields tied to this error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFields GetFields();

        [DispId(1610743812)]
        string RuleName { [DispId(1610743812)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
