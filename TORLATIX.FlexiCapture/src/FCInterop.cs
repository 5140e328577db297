/*
 * Declares .NET views of COM dual interfaces for action results, page-assembling errors, batches,
 * batch check results, a boxed boolean and per-character recognition parameters. None of these
 * types holds state of its own: every property access and method call goes to the underlying COM
 * object. Strings cross the boundary as BSTRs, and optional arguments and loosely typed values
 * travel as VARIANTs typed as object. A batch leads to its documents, pages, properties, project
 * and stage info through other interface types. IAssemblingErrors offers its items both by index
 * and through a COM enumerator, so it also works with foreach.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Member order must match the COM vtable, because these interfaces are not dispatch-only.
    /// DispId values must match the type library for late-bound calls, so keep the gaps that follow
    /// the settable properties rather than renumbering.
    /// </summary>
    [ComImport, Guid("BC5B17F5-DE0A-41E3-B638-286AFC784CEF"), TypeLibType((short) 0x1040)]
    public interface IActionResult
    {
        /// <summary>
        /// Succeeded, ErrorMessage and Result can be written by the caller, while Name, Type and
        /// Applied are read-only.
        /// </summary>
        [DispId(0x60020000)]
        bool Succeeded { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020002)]
        string ErrorMessage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020004)]
        string Result { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020006)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020007)]
        TExportType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] get; }
        [DispId(0x60020008)]
        bool Applied { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] get; }
    }

    /// <summary>
    /// One problem found while assembling pages into a document. All its members are read-only, and
    /// new errors are added through IAssemblingErrors instead.
    /// </summary>
    [ComImport, Guid("748C35B9-F8AE-4A9A-B2F2-BE69035B3380"), TypeLibType((short) 0x1040)]
    public interface IAssemblingError
    {
        [DispId(0x60020000)]
        TAssemblingErrorType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020002)]
        string SectionName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Position and Weight are plain ints with no range enforced here, and their meaning is
        /// decided by the COM side.
        /// </summary>
        [DispId(0x60020003)]
        int Position { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] get; }
        [DispId(0x60020004)]
        int Weight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; }
    }

    /// <summary>
    /// Items can be read by index and Count or enumerated, and errors are appended through the
    /// three Add methods.
    /// </summary>
    [ComImport, Guid("F4534038-6E18-44AB-953F-D0720D4B71E1"), TypeLibType((short) 0x1040)]
    public interface IAssemblingErrors : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM dispatch id for a new enumerator. The custom marshaler
        /// wraps the returned IEnumVARIANT as an IEnumerator, and `new` hides
        /// IEnumerable.GetEnumerator so that foreach uses this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this indexer the default member of the COM collection.
        /// </summary>
        [DispId(0)]
        IAssemblingError this[[In] int _index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020002)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; }
        /// <summary>
        /// The optional description is passed as a VARIANT, so callers who have none pass
        /// Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void AddSectionOmittedError([In] int _position, [MarshalAs(UnmanagedType.BStr), In] string _sectionName, [MarshalAs(UnmanagedType.Struct), In, Optional] object _description);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        void AddRedundantPageError([In] int _position, [MarshalAs(UnmanagedType.Struct), In, Optional] object _description);
        /// <summary>
        /// The description comes first and is required here, and the weight is the optional
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void AddCustomError([MarshalAs(UnmanagedType.BStr), In] string _description, [Optional, MarshalAs(UnmanagedType.Struct), In] object _weight);
    }

    /// <summary>
    /// Settable members are Name, Comment and Priority. The move, create and delete methods change
    /// the batch's document and page structure in place.
    /// </summary>
    [ComImport, Guid("C30A4FDA-8F8F-4F54-B067-293921884441"), TypeLibType((short) 0x1040)]
    public interface IBatch
    {
        [DispId(0x60020000)]
        string BatchTypeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        IDocuments Documents { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName exposes this string-keyed indexer to other .NET languages as
        /// RegistrationProperty. It is read-only, like the RegistrationProperties collection below.
        /// </summary>
        [IndexerName("RegistrationProperty"), DispId(0x60020002)]
        string this[[MarshalAs(UnmanagedType.BStr), In] string _name] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 0x40)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020003)]
        IProperties RegistrationProperties { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)]
        int Id { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; }
        [DispId(0x60020005)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020006)]
        IProperties Properties { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020007)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Pages are addressed by index inside the given source and target documents, so both
        /// documents must belong to this batch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void MovePage([MarshalAs(UnmanagedType.Interface), In] IDocument _sourceDocument, [MarshalAs(UnmanagedType.Interface), In] IDocument _targetDocument, [In] int _sourcePageIndex, [In] int _targetPageIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void MoveDocument([MarshalAs(UnmanagedType.Interface), In] IDocument _sourceDocument, [In] int _targetPosition);
        /// <summary>
        /// _documentIndex is the position at which the new document is placed, and the page is
        /// taken from an existing document.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDocument CreateDocumentFromPage([In] int _documentIndex, [In, MarshalAs(UnmanagedType.Interface)] IPage _sourcePage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void DeleteDocument([MarshalAs(UnmanagedType.Interface), In] IDocument _document);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void DeletePage([MarshalAs(UnmanagedType.Interface), In] IPage _page);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void CleanRecognitionResults([MarshalAs(UnmanagedType.Interface), In] IDocument _document);
        [DispId(0x6002000f)]
        IProject Project { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020010)]
        TProcessingPriority Priority { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)] [param: In] set; }
        /// <summary>
        /// The document, position and page origin arguments are optional VARIANTs. Pass
        /// Type.Missing for any argument you leave out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPage CreatePageFromImage([MarshalAs(UnmanagedType.Interface), In] IPictureObject _picture, [MarshalAs(UnmanagedType.Struct), In, Optional] object _document, [In, Optional, MarshalAs(UnmanagedType.Struct)] object _position, [MarshalAs(UnmanagedType.Struct), In, Optional] object _pageOriginInfo);
        [DispId(0x60020014)]
        IUserAttachments Attachments { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020015)]
        IStageInfo StageInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returned as a VARIANT object rather than a DateTime, so callers must convert it
        /// themselves.
        /// </summary>
        [DispId(0x60020016)]
        object CreationDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// A result object that the caller fills in: Batch is read-only, while CheckSucceeded and
    /// ErrorMessage can be set.
    /// </summary>
    [ComImport, Guid("6451F16C-A566-48F8-89AA-440909E04EF6"), TypeLibType((short) 0x1040)]
    public interface IBatchCheckResults
    {
        [DispId(0x60020000)]
        IBatch Batch { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        bool CheckSucceeded { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [param: In] set; }
        [DispId(0x60020003)]
        string ErrorMessage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Wraps a single bool in a COM object, so a value set on one side can be read back through the
    /// same reference on the other.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("09F836CE-DEB8-4F79-B43D-29D412E1BCB8")]
    public interface IBoxedBoolean
    {
        [DispId(0x60020000)]
        bool Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
    }

    /// <summary>
    /// Recognition data for one character. Symbol and the verification flags can be written, but
    /// the rectangle, page id and confidence can only be read.
    /// </summary>
    [ComImport, Guid("044C2B6F-A802-4CE9-A5C2-FE20663603B3"), TypeLibType((short) 0x1040)]
    public interface ICharacterParams
    {
        [DispId(0x60020000)]
        string Symbol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020002)]
        bool IsSuspicious { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In] set; }
        [DispId(0x60020004)]
        bool NeedVerification { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In] set; }
        /// <summary>
        /// Rect is read-only here. To change a character's rectangle, pass a new one as a string to
        /// SetRect.
        /// </summary>
        [DispId(0x60020006)]
        IRect Rect { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020007)]
        int PageId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] get; }
        [DispId(0x60020008)]
        int Confidence { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] get; }
        /// <summary>
        /// Takes the rectangle as a string, and FCTools.Rect also builds a rectangle string from
        /// four coordinates. The optional _pageId is passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void SetRect([MarshalAs(UnmanagedType.BStr), In] string _newRectString, [Optional, MarshalAs(UnmanagedType.Struct)] object _pageId);
        [DispId(0x6002000a)]
        bool NeedGroupVerification { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] [param: In] set; }
    }
}
