using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapApi.Tests;

/// <summary>
/// The door of the host stand-in through which a test acts as the person at the drawing, and the
/// record calls a test needs to give such an action its arguments.
/// </summary>
static class Host
{
    [DllImport("MapApi")] public static extern long Host_PersonAction([MarshalAs(UnmanagedType.LPStr)] string action, IntPtr subject, IntPtr args);
    [DllImport("MapApi")] public static extern IntPtr Host_New(int classId);
    [DllImport("MapApi")] public static extern void Host_Release(IntPtr o);
    [DllImport("MapApi")] public static extern void Host_SetStr(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string v);
    [DllImport("MapApi")] public static extern void Host_SetNum(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, double v);
    [DllImport("MapApi")] public static extern void Host_SetInt(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, long v);
    [DllImport("MapApi")] public static extern void Host_SetObj(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, IntPtr v);
    [DllImport("MapApi")] public static extern void Host_InsertNum(IntPtr o, int i, double v);

    /// <summary>The exception a native error report left pending on this thread, taken once.</summary>
    public static Exception Pending() => OSGeo.MapGuide.MapApiPINVOKE.SWIGPendingException.Retrieve();
}
