// Stand-in for Mono.Android's Android.Runtime JNI layer: with no Java VM, calls do nothing and return null, 0 or false.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public partial interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed partial class RegisterAttribute : Attribute
    {
        /// <summary>
        /// The name, signature and connector are discarded here, whereas Mono.Android exposes them
        /// as the Name, Signature and Connector properties.
        /// </summary>
        public RegisterAttribute(string name) { }

        public RegisterAttribute(string name, string signature, string connector) { }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed partial class GeneratedEnumAttribute : Attribute
    {
    }

    public partial class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public partial struct JValue
    {
        public JValue(int value) { }
        public JValue(IntPtr value) { }
        public JValue(IJavaObject value) { }
    }

    public static partial class JNINativeWrapper
    {
        /// <summary>
        /// The delegate is returned unchanged, whereas Mono.Android wraps it so that managed
        /// exceptions are handled before they cross into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe partial class JNIEnv
    {
        /// <summary>
        /// Every string passed out becomes a zero handle, and GetString gives null for any handle,
        /// so no string makes a round trip through these calls.
        /// </summary>
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr NewGlobalRef(IntPtr jobject) => IntPtr.Zero;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => IntPtr.Zero;
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
        /// <summary>
        /// This is false for every pair, so each type check made through JNI takes the
        /// not-an-instance path.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => IntPtr.Zero;
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => 0;
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => false;
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
        public static IntPtr NewArray(byte[] array) => IntPtr.Zero;
        public static IntPtr NewArray(int[] array) => IntPtr.Zero;
        public static IntPtr NewArray(double[] array) => IntPtr.Zero;
        public static IntPtr NewArray(string[] array) => IntPtr.Zero;
        public static void CopyArray(byte[] src, IntPtr dest) { }
        public static void CopyArray(int[] src, IntPtr dest) { }
        public static void CopyArray(double[] src, IntPtr dest) { }
        public static void CopyArray(string[] src, IntPtr dest) { }
        public static void CopyArray(IntPtr src, byte[] dest) { }
        public static void CopyArray(IntPtr src, int[] dest) { }
        public static void CopyArray(IntPtr src, double[] dest) { }
        public static void CopyArray(IntPtr src, string[] dest) { }
    }

    public sealed partial class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> value) => IntPtr.Zero;
    }

    public partial class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }

    public partial class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
    }

    public partial class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(System.IO.Stream value) => IntPtr.Zero;
    }

    public partial class InputStreamInvoker
    {
        public static System.IO.Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    }

    public partial class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(System.IO.Stream value) => IntPtr.Zero;
    }

    public partial class OutputStreamInvoker
    {
        public static System.IO.Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    }
}

namespace Android.Database { internal static class NamespacePlaceholder_AndroidDatabase { } }
namespace Android.Graphics.Fonts { internal static class NamespacePlaceholder_AndroidGraphicsFonts { } }
namespace Android.Graphics.Pdf { internal static class NamespacePlaceholder_AndroidGraphicsPdf { } }
