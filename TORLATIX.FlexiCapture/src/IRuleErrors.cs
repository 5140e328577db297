/*
 * Exposes a COM collection of rule errors to .NET. Callers can read Count, fetch items through the
 * indexer, or use foreach, which goes through the custom-marshaled enumerator. Calls bind to the
 * COM object's vtable, so these members must stay in their present order.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("D4F3D774-5117-47ED-8066-D58A4F1B9995")]
    [ComImport]
    public interface IRuleErrors : IEnumerable
    {
        /// <summary>
        /// Redeclares IEnumerable.GetEnumerator with new so the runtime can wrap the enumerator
        /// behind the standard new-enum dispatch id as a .NET IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        IRuleError this[[In] int _index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        int Count
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
