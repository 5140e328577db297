/*
 * Reports read-only details of a processing stage: its id and name, plus a task id and a principal
 * id. The interface holds no state of its own, and every property read goes through the COM
 * object.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("152F5884-689B-4F15-A34E-DD37A54C5C42")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IStageInfo
    {
        [DispId(0x60020000)]
        int StageId
        {
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// StageName is the only string member, and it comes back as a BSTR that the runtime
        /// converts.
        /// </summary>
        [DispId(0x60020001)]
        string StageName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020001)]
            get;
        }

        [DispId(0x60020002)]
        int TaskId
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020003)]
        int PrincipalId
        {
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
