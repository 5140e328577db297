/*
 * Describes one field as a rule sees it: its name, its value as both a VARIANT and text, its
 * verification and certainty flags, and the page regions it covers. Items returns another
 * IRuleFields, so fields can nest, and a caller walks the tree by recursing through Items and each
 * collection's indexer. Read-only members have only a getter. Settable members declare a getter
 * and then a setter that share one dispatch id. Because ComImport binds through the vtable,
 * reordering or removing members shifts every later slot.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("37882D34-2059-41F4-8770-AC5361FF59B7")]
    [ComImport]
    public interface IRuleField
    {
        /// <summary>
        /// Returns the child fields of this field; recursing through this property reaches every
        /// nested level.
        /// </summary>
        [DispId(0x60020000)]
        IRuleFields Items
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the COM side receives whatever
        /// Variant type the .NET value maps to.
        /// </summary>
        [DispId(0x60020002)]
        object Value
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(0x60020004)]
        string Text
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            set;
        }

        /// <summary>
        /// Unlike IsMatched and IsValid, which are read-only here, the caller can write the
        /// verification flag back.
        /// </summary>
        [DispId(0x60020006)]
        bool IsVerified
        {
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x60020008)]
        bool IsMatched
        {
            [DispId(0x60020008)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes a VARIANT, like the Value setter, but returns nothing to the caller.
        /// </summary>
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Suggest([In, MarshalAs(UnmanagedType.Struct)] object Suggest);

        [DispId(0x6002000a)]
        bool IsValid
        {
            [DispId(0x6002000a)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x6002000b)]
        string SuspiciousSymbols
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x6002000b)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x6002000c)]
        bool IsCertain
        {
            [DispId(0x6002000c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6002000c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Each region returned here carries a page index and rectangles, which tie the field to
        /// positions on a page.
        /// </summary>
        [DispId(0x6002000e)]
        IRuleFieldRegions Regions
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x6002000e)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The remaining flags are read-only, and none of them can be changed through this
        /// interface.
        /// </summary>
        [DispId(0x6002000f)]
        bool ReadOnly
        {
            [DispId(0x6002000f)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020010)]
        bool IsExportable
        {
            [DispId(0x60020010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020011)]
        bool IsIndexed
        {
            [DispId(0x60020011)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020012)]
        bool IsVisible
        {
            [DispId(0x60020012)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
