/*
 * Declares managed views of COM interfaces for document collections, editable pictures, export
 * batches and export documents. None of them is implemented here: the runtime wraps each COM
 * object in a runtime callable wrapper and forwards every call through these declarations. An
 * IExportBatch leads to its IExportDocuments collection, then to each IExportDocument with its
 * fields, pages and owning batch. The collection interfaces can be walked by index up to Count or
 * by foreach through the enumerator marshaler. ComImport interfaces without an InterfaceType
 * attribute are treated as dual, so calls bind by vtable slot and member order is part of the
 * contract.
 */
namespace TORLATIX.FlexiCapture {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Collections;


    /// <summary>
    /// Read-only collection of IDocument objects, reached either by integer index or by
    /// enumeration, with Count giving the number of items.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("741DD343-8405-4CDB-A72E-537A452E3DE3")]
    public interface IDocuments : IEnumerable {

        /// <summary>
        /// The custom marshaler turns the COM enumerator into a .NET IEnumerator, so foreach works
        /// on the wrapper. The new modifier replaces IEnumerable.GetEnumerator so that the call
        /// goes to this COM slot instead of the managed one.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Each access crosses into COM and returns a fresh interface pointer wrapped by the
        /// runtime. Callers should not assume two reads of the same index give reference-equal
        /// objects.
        /// </summary>
        [DispId(0)]
        IDocument this[[In] int _index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        [DispId(1610743810)]
        int Count {
            [DispId(1610743810)]
            get;
        }
    }

    /// <summary>
    /// Same layout as IDocuments, but the items are IDocumentExportResults. Keeping the members in
    /// this order keeps the vtable slots aligned with the COM interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("553E0DD5-4750-44EB-A48F-5F0E5048987F")]
    public interface IDocumentsExportResults : IEnumerable {

        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        IDocumentExportResults this[[In] int _index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        [DispId(1610743810)]
        int Count {
            [DispId(1610743810)]
            get;
        }
    }

    /// <summary>
    /// Image object that can be changed in place. It redeclares every IPictureObject member before
    /// its own editing methods because a .NET COM interface does not inherit its base interface's
    /// vtable entries.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("AC493A79-06D4-42A5-9996-AAD3EA308CD1")]
    public interface IEditablePictureObject : IPictureObject {
        /// <summary>
        /// The file name travels as a BSTR. The optional options VARIANT can be left out in C#,
        /// which then passes a missing value to COM.
        /// </summary>
        [DispId(1610743808)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string _fileName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _options);

        /// <summary>
        /// This and the following new members repeat the base members in the same order. Removing
        /// or reordering them would shift the slots of Rotate and every editing method after it.
        /// </summary>
        [DispId(1610809344)]
        [ComAliasName("stdole.OLE_HANDLE")]
        new int Handle {
            [DispId(1610809344)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }

        [DispId(1610809345)]
        [ComAliasName("stdole.OLE_HANDLE")]
        new int hPal {
            [DispId(1610809345)]
            [return: ComAliasName("stdole.OLE_HANDLE")] get;
            [DispId(1610809345)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_HANDLE")]set;
        }

        [DispId(1610809347)]
        new short Type {
            [DispId(1610809347)]
            get;
        }

        [DispId(1610809348)]
        new int Width {
            [DispId(1610809348)]
            get;
        }

        [DispId(1610809349)]
        new int Height {
            [DispId(1610809349)]
            get;
        }

        [DispId(1610809350)]
        new bool IsBlackWhite {
            [DispId(1610809350)]
            get;
        }

        [DispId(1610809351)]
        new int XResolution {
            [DispId(1610809351)]
            get;
        }

        [DispId(1610809352)]
        new int YResolution {
            [DispId(1610809352)]
            get;
        }

        /// <summary>
        /// Returns a separate editable object, so edits made on the copy leave the object it was
        /// taken from unchanged.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEditablePictureObject CreateEditableCopy();

        [DispId(1610809354)]
        new int DetectPageOrientation([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _language);

        /// <summary>
        /// Rotate, the flips, Invert, ConvertToBW, Deskew and Despeckle change this picture itself
        /// and return nothing.
        /// </summary>
        [DispId(1610874880)]
        void Rotate([In] int _angle);

        [DispId(1610874881)]
        void FlipHorizontal();

        [DispId(1610874882)]
        void FlipVertical();

        [DispId(1610874883)]
        void Invert([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _rect);

        [DispId(1610874884)]
        void ConvertToBW([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _threshold);

        /// <summary>
        /// Each of the three optional VARIANTs can be omitted separately. Any left out are passed
        /// as missing values rather than as false or zero.
        /// </summary>
        [DispId(1610874885)]
        void Deskew([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _byLines, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _byBlackSquares, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _byText);

        [DispId(1610874886)]
        void Despeckle([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _garbageSize);

        /// <summary>
        /// The region is passed as a string, not as a structure. Its format is parsed on the COM
        /// side, so callers must build it in whatever form that side accepts.
        /// </summary>
        [DispId(1610874887)]
        void Erase([In] [MarshalAs(UnmanagedType.BStr)] string _rectString, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _rColor, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _gColor, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object _bColor);

        [DispId(1610874888)]
        void Crop([In] [MarshalAs(UnmanagedType.BStr)] string _rectString);

        /// <summary>
        /// Unlike Crop, which trims this picture, CutOut hands back a new editable picture for the
        /// region.
        /// </summary>
        [DispId(1610874889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEditablePictureObject CutOut([In] [MarshalAs(UnmanagedType.BStr)] string _rectString);

        [DispId(1610874890)]
        void Scale([In] int _ratio);

        /// <summary>
        /// Width, height and resolution are all plain ints passed in this order. Swapping the width
        /// and height arguments compiles without error but changes the result.
        /// </summary>
        [DispId(1610874891)]
        void FreeScale([In] int _newWidth, [In] int _newHeight, [In] int _newResolution);
    }

    /// <summary>
    /// Batch seen during export. It exposes its documents, its id and type name, and registration
    /// properties that can be read one at a time or as a whole set.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("92C541E6-2F86-4B2E-86B9-012ACA819607")]
    public interface IExportBatch
    {
        [DispId(1610743808)]
        string BatchTypeName {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743809)]
        IExportDocuments Documents {
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IndexerName gives the compiled indexer the property name RegistrationProperty, so C#
        /// callers write batch["name"] while other .NET languages see that name.
        /// </summary>
        [IndexerName("RegistrationProperty")]
        [DispId(1610743810)]
        string this[[In] [MarshalAs(UnmanagedType.BStr)] string Name] {
            [TypeLibFunc(0x40)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743811)]
        IProperties RegistrationProperties {
            [TypeLibFunc(0x40)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743812)]
        int Id {
            [DispId(1610743812)]
            get;
        }
    }

    /// <summary>
    /// Single document during export. It offers field access, pages, status flags, symbol counts,
    /// error texts, its owning batch and registration data.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("4BF099FD-3122-4DC2-9100-07C9DC42B810")]
    public interface IExportDocument
    {
        /// <summary>
        /// This is the interface's only indexer, named Field in metadata and keyed by field name.
        /// HasField can be checked first to test whether a name exists.
        /// </summary>
        [IndexerName("Field")]
        [DispId(1610743808)]
        IExportField this[[In] [MarshalAs(UnmanagedType.BStr)] string Name] {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// C# allows just one indexer per interface, so named parameterized properties such as
        /// HasField, IndexedItemValue and RegistrationProperty are declared as get_ methods taking
        /// the name.
        /// </summary>
        [DispId(1610743809)]
        bool get_HasField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(1610743810)]
        IExportPages Pages {
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743811)]
        IExportFields Children {
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743812)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string fileName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(1610743813)]
        bool IsAssembled {
            [DispId(1610743813)]
            get;
        }

        [DispId(1610743814)]
        bool IsVerified {
            [DispId(1610743814)]
            get;
        }

        [DispId(1610743815)]
        bool IsExported {
            [DispId(1610743815)]
            get;
        }

        [DispId(1610743816)]
        string TemplateName {
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743817)]
        string ProcessingErrors {
            [DispId(1610743817)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743818)]
        string ProcessingWarnings {
            [DispId(1610743818)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743819)]
        int TotalSymbolsCount {
            [DispId(1610743819)]
            get;
        }

        [DispId(1610743820)]
        int RecognizedSymbolsCount {
            [DispId(1610743820)]
            get;
        }

        [DispId(1610743821)]
        int UncertainSymbolsCount {
            [DispId(1610743821)]
            get;
        }

        [DispId(1610743822)]
        string Id {
            [DispId(1610743822)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743823)]
        string BatchName {
            [DispId(1610743823)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610743824)]
        IBatch Batch {
            [DispId(1610743824)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The value comes back as a VARIANT and is unboxed to whatever .NET type matches its COM
        /// type, so callers must cast or check the result.
        /// </summary>
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_IndexedItemValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Reads one registration property by name. The RegistrationProperties property below
        /// returns the whole set instead.
        /// </summary>
        [DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RegistrationProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(1610743827)]
        IProperties RegistrationProperties {
            [DispId(1610743827)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743828)]
        IActionResult Action {
            [DispId(1610743828)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both arguments are marshaled as BSTRs, and the result is a plain COM boolean returned
        /// per call.
        /// </summary>
        [DispId(1610743829)]
        bool IsModuleAllowedByLicense([In] [MarshalAs(UnmanagedType.BStr)] string authorId, [In] [MarshalAs(UnmanagedType.BStr)] string moduleName);
    }

    /// <summary>
    /// Collection of IExportDocument items. It follows the same enumerate, index and Count pattern
    /// as the other collections.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("A224D665-8D80-4583-9467-9C65E670B61B")]
    public interface IExportDocuments : IEnumerable {
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The index parameter name comes from the type library as it stands. Only its int type and
        /// position matter to callers.
        /// </summary>
        [DispId(0)]
        IExportDocument this[[In] int __MIDL__IExportDocuments0001] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        [DispId(1610743810)]
        int Count {
            [DispId(1610743810)]
            get;
        }
    }

}
