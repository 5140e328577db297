/*
 * Holds the fields that IRuleField.Items returns, so the same interface serves every level of a
 * nested field tree.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("E119413D-693E-449A-955D-D2BBDE68E748")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IRuleFields : IEnumerable
    {
        /// <summary>
        /// IEnumerator is non-generic, so items from foreach arrive as object and need a cast or a
        /// typed loop variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        IRuleField this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count is read-only, so the collection cannot be resized through this interface.
        /// </summary>
        [DispId(0x60020002)]
        int Count
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
