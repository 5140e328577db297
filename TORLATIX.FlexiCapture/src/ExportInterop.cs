/*
 * Declares managed views of COM automation interfaces for export data: fields that nest into
 * further fields and page regions, pages, rectangles, pictures, registration properties,
 * image-saving options and a tools object. Each interface is ComImport with a fixed GUID, and
 * every accessor and method carries InternalCall. Calls therefore go to an existing COM object,
 * and no managed body exists. Data is reached by navigation: a field leads to its Items, Children
 * and Regions collections, and a region leads to its Rects, SurroundingRect and Picture. The
 * collection interfaces share one shape: a marshaled enumerator, an indexer with DispId 0 and a
 * Count.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is dual and declares no other interface type, so managed calls bind through
    /// the vtable. Members must stay in this declaration order, because reordering, inserting or
    /// removing one shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [Guid("2A7FEAF8-1CC9-4A1B-86C5-CB86D67D6336"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportField
    {
        [DispId(unchecked((int) 0x60020000))]
        TExportFieldType Type { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020001))]
        string Name { [DispId(unchecked((int) 0x60020001)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// UnmanagedType.Struct marks the value as a VARIANT, so the managed type of the returned
        /// object depends on the variant type that the COM side fills in. Callers must check or
        /// convert it rather than assume one type.
        /// </summary>
        [DispId(unchecked((int) 0x60020002))]
        object Value { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(unchecked((int) 0x60020003))]
        string Text { [DispId(unchecked((int) 0x60020003)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(unchecked((int) 0x60020004))]
        bool IsExportable { [DispId(unchecked((int) 0x60020004)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020005))]
        bool IsIndexed { [DispId(unchecked((int) 0x60020005)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020006))]
        string SuspiciousSymbols { [DispId(unchecked((int) 0x60020006)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Items and Children both return the same collection interface, which lets code walk a
        /// field tree recursively. The code does not show how the two collections differ, so
        /// callers should pick one by what the COM side returns.
        /// </summary>
        [DispId(unchecked((int) 0x60020007))]
        IExportFields Items { [DispId(unchecked((int) 0x60020007)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020008))]
        IExportFields Children { [DispId(unchecked((int) 0x60020008)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName makes this indexer's property name Field instead of Item, while C# callers
        /// still write field["name"]. The name travels as a BSTR.
        /// </summary>
        [DispId(unchecked((int) 0x60020009)), IndexerName("Field")]
        IExportField this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { [DispId(unchecked((int) 0x60020009)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// HasField is a parameterized property getter, which C# cannot declare as a property, so
        /// it is a plain method with SpecialName kept at its vtable slot. Callers invoke
        /// get_HasField(name) directly, and can use it before the Field indexer to test whether a
        /// name exists.
        /// </summary>
        [DispId(unchecked((int) 0x6002000a)), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_HasField([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Regions is the entry point from a field to its page geometry; each region it yields is
        /// an IExportFieldRegion.
        /// </summary>
        [DispId(unchecked((int) 0x6002000b))]
        IExportFieldRegions Regions { [DispId(unchecked((int) 0x6002000b)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Groups the geometry of a field on one page: the page index, the individual rectangles, one
    /// surrounding rectangle and a picture that can be saved to a file.
    /// </summary>
    [Guid("DBE589C9-F493-4221-94A6-076145FAF1AB"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportFieldRegion
    {
        [DispId(unchecked((int) 0x60020000))]
        int PageIndex { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020001))]
        IExportRects Rects { [DispId(unchecked((int) 0x60020001)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SurroundingRect returns a single IExportRect, whereas Rects returns a collection of
        /// them, so both views of the same region are available.
        /// </summary>
        [DispId(unchecked((int) 0x60020002))]
        IExportRect SurroundingRect { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Picture returns the IExportPicture whose SaveAs method writes an image to the given file
        /// name.
        /// </summary>
        [DispId(unchecked((int) 0x60020003))]
        IExportPicture Picture { [DispId(unchecked((int) 0x60020003)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020004))]
        bool IsMatched { [DispId(unchecked((int) 0x60020004)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Every collection interface in this file has the same three members: an enumerator, an
    /// indexer with DispId 0 and a Count.
    /// </summary>
    [Guid("5539E0B0-9170-4546-88B2-972975408715"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportFieldRegions : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator dispatch ID, and TypeLibFunc flag 1 marks it
        /// restricted. The custom marshaler wraps the returned COM IEnumVARIANT as a .NET
        /// IEnumerator, so foreach works over this collection. Each element it yields is an object,
        /// and the element interface needs a cast.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this indexer the default member for late-bound callers. The code does not
        /// fix the index base or the behaviour on an out-of-range value, so loops should run
        /// against Count.
        /// </summary>
        [DispId(0)]
        IExportFieldRegion this[[In] int __MIDL__IExportFieldRegions0001] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020002))]
        int Count { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

	/// <summary>
	/// The same collection shape as the regions collection, but its elements are IExportField. It
	/// is returned by Items and Children of a field.
	/// </summary>
	[Guid("B48584B8-4ECE-4C53-ABFC-EE828E792309"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportFields : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The elements are fields, so a field reached here can be navigated further through its
        /// own Items, Children, Field and Regions members.
        /// </summary>
        [DispId(0)]
        IExportField this[[In] int __MIDL__IExportFields0001] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020002))]
        int Count { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Holds settings that are read and written through paired get and set accessors sharing one
    /// DispId. The string settings cross as BSTRs; Resolution and Quality are plain ints whose
    /// valid ranges are not enforced on the managed side.
    /// </summary>
    [Guid("2D8782C3-63EF-4063-9638-A0155FFE1E5D"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportImageSavingOptions
    {
        /// <summary>
        /// Each string setter takes its value as an In BSTR, so the COM side receives a copy and
        /// later changes to the managed string have no effect on it.
        /// </summary>
        [DispId(unchecked((int) 0x60020000))]
        string Format { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(unchecked((int) 0x60020002))]
        string ColorType { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(unchecked((int) 0x60020004))]
        int Resolution { [DispId(unchecked((int) 0x60020004)), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(unchecked((int) 0x60020004)), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(unchecked((int) 0x60020006))]
        bool ShouldOverwrite { [DispId(unchecked((int) 0x60020006)), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(unchecked((int) 0x60020006)), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(unchecked((int) 0x60020008))]
        int Quality { [DispId(unchecked((int) 0x60020008)), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(unchecked((int) 0x60020008)), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(unchecked((int) 0x6002000a))]
        bool AddProperFileExt { [DispId(unchecked((int) 0x6002000a)), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(unchecked((int) 0x6002000a)), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(unchecked((int) 0x6002000c))]
        string RecognitionLanguages { [DispId(unchecked((int) 0x6002000c)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(unchecked((int) 0x6002000c)), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(unchecked((int) 0x6002000e))]
        bool UseMRC { [DispId(unchecked((int) 0x6002000e)), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(unchecked((int) 0x6002000e)), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

	/// <summary>
	/// Describes one exported page: template and image-source details, a rectangle, an identifier
	/// and a SaveAs method. ExcludedFromDocumentImage is the only writable property.
	/// </summary>
	[Guid("788CD498-F1A8-4205-BA13-588BEB617FD7"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportPage
    {
        [DispId(unchecked((int) 0x60020000))]
        string TemplateName { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(unchecked((int) 0x60020001))]
        string ImageSourceType { [DispId(unchecked((int) 0x60020001)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(unchecked((int) 0x60020002))]
        string ImageSource { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(unchecked((int) 0x60020003))]
        string ImageSourceFileSubPath { [DispId(unchecked((int) 0x60020003)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(unchecked((int) 0x60020004))]
        int ImageSourcePageNumber { [DispId(unchecked((int) 0x60020004)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ExcludedFromDocumentImage is the one page property with a setter, so code can change it
        /// on the COM object, not only read it.
        /// </summary>
        [DispId(unchecked((int) 0x60020005))]
        bool ExcludedFromDocumentImage { [DispId(unchecked((int) 0x60020005)), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(unchecked((int) 0x60020005)), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(unchecked((int) 0x60020007))]
        IExportRect Rect { [DispId(unchecked((int) 0x60020007)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020008))]
        string Id { [DispId(unchecked((int) 0x60020008)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The options parameter is Optional and marshaled as a VARIANT, so callers may omit it or
        /// pass any COM object, such as an IExportImageSavingOptions from IExportTools. The file
        /// name is passed as a BSTR.
        /// </summary>
        [DispId(unchecked((int) 0x60020009)), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string fileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object options);
    }

	/// <summary>
	/// The collection of IExportPage objects, enumerable with foreach through the marshaled
	/// enumerator or reachable by index up to Count.
	/// </summary>
	[Guid("7D88B6B1-348C-4437-B426-AD28BF5DA81A"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportPages : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0)]
        IExportPage this[[In] int __MIDL__IExportPages0001] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020002))]
        int Count { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

	/// <summary>
	/// Has a single member, so its vtable holds only SaveAs after the inherited IDispatch slots.
	/// The options parameter follows the same optional VARIANT rule as page SaveAs.
	/// </summary>
	[Guid("0A68FB22-AF7A-45D4-9019-6480BE1DC84D"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportPicture
    {
        [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string _fileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object _options);
    }

	/// <summary>
	/// All four edges are read-only ints. The code does not state their unit or whether Right and
	/// Bottom are inclusive, so width and height math should not assume either.
	/// </summary>
	[Guid("FF25C7F5-4289-43C0-B397-E5F76ADCCFDE"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportRect
    {
        [DispId(unchecked((int) 0x60020000))]
        int Left { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020001))]
        int Right { [DispId(unchecked((int) 0x60020001)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020002))]
        int Top { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(unchecked((int) 0x60020003))]
        int Bottom { [DispId(unchecked((int) 0x60020003)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

	/// <summary>
	/// The same collection shape, with IExportRect elements. It is returned by
	/// IExportFieldRegion.Rects.
	/// </summary>
	[Guid("FD1B1BD7-989E-4960-B1DF-8F16B3C0587F"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportRects : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0)]
        IExportRect this[[In] int __MIDL__IExportRects0001] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020002))]
        int Count { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

	/// <summary>
	/// A name and value list with the same collection shape as the others; each element is an
	/// IExportRegistrationProperty.
	/// </summary>
	[Guid("6A5D04D0-EB72-45C9-9896-1B680563C6E9"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportRegistrationProperties : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// This indexer differs from the others only in its parameter name; DispId 0 and the int
        /// index are the same.
        /// </summary>
        [DispId(0)]
        IExportRegistrationProperty this[[In] int _index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(unchecked((int) 0x60020002))]
        int Count { [DispId(unchecked((int) 0x60020002)), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

	/// <summary>
	/// Both members are read-only BSTR strings, so any numeric value has to be parsed by the
	/// caller.
	/// </summary>
	[Guid("CBD1CC44-68EE-4F7A-85C2-0D385D629677"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportRegistrationProperty
    {
        [DispId(unchecked((int) 0x60020000))]
        string Name { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(unchecked((int) 0x60020001))]
        string Value { [DispId(unchecked((int) 0x60020001)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

	/// <summary>
	/// The root object that leads to the documents collection; its Type is an int that the code
	/// does not interpret.
	/// </summary>
	[Guid("353CCC85-4DB6-4D28-B8BC-0EC9CC1FCF6F"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IExportResults
    {
        [DispId(unchecked((int) 0x60020000))]
        IDocuments Documents { [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// TypeLibFunc flag 0x40 marks this property hidden in the type library. It stays callable
        /// through this interface because its vtable slot is declared here.
        /// </summary>
        [DispId(unchecked((int) 0x60020001))]
        int Type { [DispId(unchecked((int) 0x60020001)), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] get; }
    }

	/// <summary>
	/// Marked FHidden at type level, so type-library browsers hide it, but managed code can still
	/// call it through this declaration.
	/// </summary>
	[Guid("98DFD60F-ACD4-4296-9B0F-F5D582C00E01"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden), ComImport]
    public interface IExportTools
    {
        /// <summary>
        /// Returns a new options object whose properties can be set before it is passed as the
        /// options argument of a SaveAs call.
        /// </summary>
        [DispId(unchecked((int) 0x60020000)), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExportImageSavingOptions NewImageSavingOptions();
    }
}
