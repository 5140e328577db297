/*
 * Lists pages as a COM collection, with Count, an integer indexer that returns IRulePage, and
 * enumeration for foreach.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("72124AEE-D860-44CE-9EEA-078551BADEAD")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IRulePages : IEnumerable
    {
        /// <summary>
        /// Bound to the standard new-enum dispatch id, which is how COM clients get an enumerator;
        /// the marshaler converts that enumerator to an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        IRulePage this[[In] int Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Each read of Count goes back to the COM object, so read a loop bound once rather than on
        /// every pass.
        /// </summary>
        [DispId(0x60020002)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020002)]
            get;
        }
    }
}
