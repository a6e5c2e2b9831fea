// Stands for Xamarin.Android's Android.Runtime JNI surface (Mono.Android), backed by the in-process Java VM stand-in (JavaVM.cs).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    /// <summary>One JNI call argument: a primitive or an object reference (a handle).</summary>
    public struct JValue
    {
        readonly long bits;
        readonly double real;
        readonly byte kind;

        public JValue(bool value) { bits = value ? 1 : 0; real = 0; kind = 1; }
        public JValue(int value) { bits = value; real = 0; kind = 2; }
        public JValue(long value) { bits = value; real = 0; kind = 3; }
        public JValue(float value) { bits = 0; real = value; kind = 4; }
        public JValue(double value) { bits = 0; real = value; kind = 5; }
        public JValue(IntPtr handle) { bits = (long)handle; real = 0; kind = 6; }
        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle) { }

        internal object Value => kind switch {
            1 => bits != 0,
            2 => (int)bits,
            3 => bits,
            4 => (float)real,
            5 => real,
            _ => (object)(IntPtr)bits,
        };
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Gives back the delegate it is handed, only checking for null. Xamarin.Android's version
        /// wraps the delegate so that a managed exception thrown in a Java callback is passed on to
        /// the Java side, and this stub does not.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg ?? throw new ArgumentNullException(nameof(dlg));
    }

    public static class JNIEnv
    {
        public static IntPtr FindClass(string className) => JavaVM.NewGlobalRef(JavaVM.FindClass(className));

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.GetMemberId(kls, name, signature, false, false);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaVM.GetMemberId(kls, name, signature, true, false);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaVM.GetMemberId(kls, name, signature, true, true);

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JavaVM.GetMemberId(kls, name, signature, false, true);
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr fieldID) => JavaVM.NewLocalRef(JavaVM.GetField(jobject, fieldID));
        public static void SetField(IntPtr jobject, IntPtr fieldID, IntPtr value) => JavaVM.SetField(jobject, fieldID, JavaVM.Deref(value));

        public static IntPtr GetStaticObjectField(IntPtr kls, IntPtr fieldID) => JavaVM.NewLocalRef(JavaVM.GetStaticField(fieldID));
        public static void SetStaticField(IntPtr kls, IntPtr fieldID, IntPtr value) => JavaVM.SetStaticField(fieldID, JavaVM.Deref(value));

        /// <summary>
        /// The class handle kls is ignored here: the constructor ID alone builds the object through
        /// JavaVM.CallStatic. JNI's NewObject, by contrast, allocates an instance of kls and then
        /// runs the constructor on it.
        /// </summary>
        public static IntPtr NewObject(IntPtr kls, IntPtr ctor, params JValue[] args) => JavaVM.NewLocalRef(JavaVM.CallStatic(ctor, args));

        public static IntPtr CreateInstance(Type type, string signature, params JValue[] args) => JavaVM.NewLocalRef(JavaVM.CreateInstance(type, signature, args));

        public static IntPtr CreateInstance(string jniClassName, string signature, params JValue[] args)
            => JavaVM.NewLocalRef(JavaVM.CreateInstance(JavaVM.ManagedTypeOfAcw(jniClassName), signature, args));

        /// <summary>
        /// jclass is ignored: the constructor runs on the instance through JavaVM.Call with only
        /// the ID.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] args)
            => JavaVM.Call(instance, constructorId, true, args);

        public static void CallVoidMethod(IntPtr obj, IntPtr id, params JValue[] args) => JavaVM.Call(obj, id, false, args);
        public static bool CallBooleanMethod(IntPtr obj, IntPtr id, params JValue[] args) => (bool)JavaVM.Call(obj, id, false, args);
        public static int CallIntMethod(IntPtr obj, IntPtr id, params JValue[] args) => (int)JavaVM.Call(obj, id, false, args);
        public static IntPtr CallObjectMethod(IntPtr obj, IntPtr id, params JValue[] args) => JavaVM.NewLocalRef(JavaVM.Call(obj, id, false, args));

        /// <summary>
        /// Each CallNonvirtual overload ignores kls and passes only a nonvirtual flag of true to
        /// JavaVM.Call. In JNI, kls is what picks the class whose implementation runs.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr obj, IntPtr kls, IntPtr id, params JValue[] args) => JavaVM.Call(obj, id, true, args);
        public static unsafe void CallVoidMethod(IntPtr obj, IntPtr id, JValue* args) => JavaVM.Call(obj, id, false, JavaVM.ArgsOf(id, args));
        public static unsafe void CallNonvirtualVoidMethod(IntPtr obj, IntPtr kls, IntPtr id, JValue* args) => JavaVM.Call(obj, id, true, JavaVM.ArgsOf(id, args));
        public static bool CallNonvirtualBooleanMethod(IntPtr obj, IntPtr kls, IntPtr id, params JValue[] args) => (bool)JavaVM.Call(obj, id, true, args);
        public static int CallNonvirtualIntMethod(IntPtr obj, IntPtr kls, IntPtr id, params JValue[] args) => (int)JavaVM.Call(obj, id, true, args);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr obj, IntPtr kls, IntPtr id, params JValue[] args) => JavaVM.NewLocalRef(JavaVM.Call(obj, id, true, args));

        public static IntPtr CallStaticObjectMethod(IntPtr kls, IntPtr id, params JValue[] args) => JavaVM.NewLocalRef(JavaVM.CallStatic(id, args));

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JavaVM.NewLocalRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = (string)JavaVM.Deref(value);
            JavaVM.Release(value, transfer);
            return s;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewLocalRef(JavaVM.Deref(value.Handle));

        public static IntPtr NewGlobalRef(IntPtr jobject) => JavaVM.NewGlobalRef(JavaVM.Deref(jobject));
        public static void DeleteLocalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);
        public static void DeleteGlobalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
            => ((java.lang.Class)JavaVM.Deref(clazz)).isInstance(JavaVM.Deref(obj));

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.NewLocalRef(JavaVM.ClassOf(JavaVM.Deref(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVM.ClassOf(JavaVM.Deref(jobject)).getName();

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JavaVM.NewLocalRef(JavaVM.NewJavaArray(array));

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var java = (Array)JavaVM.Deref(array_ptr);
            if (java == null)
                return null;
            var result = Array.CreateInstance(element_type, java.Length);
            for (int i = 0; i < java.Length; i++)
                result.SetValue(JavaVM.ToManaged(java.GetValue(i), element_type), i);
            JavaVM.Release(array_ptr, transfer);
            return result;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var java = (Array)JavaVM.Deref(src);
            for (int i = 0; i < dest.Length && i < java.Length; i++)
                dest[i] = (T)JavaVM.ToManaged(java.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var java = (Array)JavaVM.Deref(dest);
            for (int i = 0; i < src.Length && i < java.Length; i++)
                java.SetValue(JavaVM.ToJava(src[i]), i);
        }
    }
}
