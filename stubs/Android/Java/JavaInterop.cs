// Stand-in for Java.Interop: peer member tables whose JNI calls reach no Java VM and return null, 0 or false.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public partial interface IJavaPeerable
    {
        JniPeerMembers JniPeerMembers { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class JavaTypeParametersAttribute : Attribute
    {
        /// <summary>
        /// The type parameter names are dropped, whereas Java.Interop's attribute keeps them in its
        /// TypeParameters property.
        /// </summary>
        public JavaTypeParametersAttribute(string[] typeParameters) { }
    }

    public enum JniObjectReferenceType
    {
        Invalid,
    }

    public partial struct JniObjectReference
    {
        /// <summary>
        /// The reference type is ignored and not stored, unlike Java.Interop, whose
        /// JniObjectReference keeps it in its Type property.
        /// </summary>
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public partial struct JniArgumentValue
    {
        /// <summary>
        /// Each constructor drops its value, so the arguments passed to the calls below carry
        /// nothing.
        /// </summary>
        public JniArgumentValue(bool value) { }
        public JniArgumentValue(sbyte value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(double value) { }
        public JniArgumentValue(IntPtr value) { }
    }

    public partial class JniType
    {
        public JniObjectReference PeerReference { get; }
    }

    public unsafe partial class JniPeerMembers
    {
        /// <summary>
        /// jniPeerTypeName is ignored and no Java class is looked up, so JniPeerType's
        /// PeerReference keeps a zero handle, where Java.Interop resolves that name to a class.
        /// </summary>
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; } = new JniType();
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniInstanceFields InstanceFields { get; } = new JniInstanceFields();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();
        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        public sealed partial class JniInstanceMethods
        {
            /// <summary>
            /// No Java object is allocated: StartCreateInstance returns a default reference whose
            /// Handle is zero, and FinishCreateInstance does nothing.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
        }

        public sealed partial class JniInstanceFields
        {
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => false;
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) => 0;
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
            public void SetValue(string encodedMember, IJavaPeerable self, double value) { }
        }

        public sealed partial class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { }
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) => 0;
            public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
        }

        public sealed partial class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => default;
        }
    }
}
