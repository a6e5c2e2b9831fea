// Stands for Xamarin.Android's managed Java.Lang / Java.Util / Java.Interop peers and Android.Runtime collections (Mono.Android).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
            SetHandle(JNIEnv.CreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");
        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            var javaObject = JavaVM.Deref(value);
            handle = JavaVM.NewGlobalRef(javaObject);
            JavaVM.RegisterPeer(javaObject, this);
            JavaVM.Release(value, transfer);
        }

        /// <summary>The Java-side object this peer stands for.</summary>
        internal object JavaObject => JavaVM.Deref(handle);

        /// <summary>Calls a Java method of this object by name and signature with Java-side arguments.</summary>
        internal object CallJava(string name, string signature, params object[] javaArgs)
            => JavaVM.Dispatch(JavaObject, name, signature, null, javaArgs);

        /// <summary>Makes this peer's Java object with the constructor of the given signature.</summary>
        internal void CreateJava(string signature, params object[] javaArgs)
            => SetHandle(JavaVM.NewLocalRef(JavaVM.CreateJava(GetType(), signature, javaArgs)), JniHandleOwnership.TransferLocalRef);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)JavaVM.GetPeer(handle, transfer, typeof(T));

        public static implicit operator Object(string value)
            => value == null ? null : GetObject<Object>(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef);

        public override string ToString()
        {
            var o = handle == IntPtr.Zero ? null : JavaObject;
            return o == null ? base.ToString() : java.lang.Object.valueOf(o);
        }

        /// <summary>
        /// This stub compares the identity of the two Java objects, whereas Xamarin.Android calls
        /// the Java object's equals(), so two distinct but equal Java strings count as different
        /// here.
        /// </summary>
        public override bool Equals(object obj)
            => obj is IJavaObject other && handle != IntPtr.Zero && other.Handle != IntPtr.Zero && ReferenceEquals(JavaObject, JavaVM.Deref(other.Handle));

        /// <summary>
        /// This stub hashes the identity of the Java object, whereas Xamarin.Android returns the
        /// Java object's hashCode(), which keeps it in step with Equals.
        /// </summary>
        public override int GetHashCode() => handle == IntPtr.Zero ? base.GetHashCode() : RuntimeHelpers.GetHashCode(JavaObject);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle == IntPtr.Zero)
                return;
            JavaVM.UnregisterPeer(JavaObject, this);
            JavaVM.DeleteRef(handle);
            handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string Name => (string)CallJava("getName", "()Ljava/lang/String;");

        public static Class FromType(Type type)
            => GetObject<Class>(JavaVM.NewLocalRef(JavaVM.ClassOfManaged(type)), JniHandleOwnership.TransferLocalRef);
    }
}

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        protected Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public long Time => (long)CallJava("getTime", "()J");
    }

    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public class Calendar : Java.Lang.Object
    {
        protected Calendar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Runtime
{
    /// <summary>A java.util.Set seen as a managed collection; its items cross over one by one.</summary>
    public class JavaSet<T> : Java.Lang.Object, ICollection<T>
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public JavaSet(IEnumerable<T> items) : base(JavaVM.NewLocalRef(new java.util.HashSet()), JniHandleOwnership.TransferLocalRef)
        {
            foreach (var item in items)
                Add(item);
        }

        java.util.Set Set => (java.util.Set)JavaObject;

        public int Count => Set.size();
        public bool IsReadOnly => false;
        public void Add(T item) => Set.add(JavaVM.ToJava(item));
        public bool Remove(T item) => Set.remove(JavaVM.ToJava(item));
        public bool Contains(T item) => Set.contains(JavaVM.ToJava(item));
        public void Clear() => Set.clear();
        public void CopyTo(T[] array, int index) => this.ToList().CopyTo(array, index);
        public IEnumerator<T> GetEnumerator() => Set.toArray().Select(i => (T)JavaVM.ToManaged(i, typeof(T))).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new JavaSet<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
            => items == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle(items as JavaSet<T> ?? new JavaSet<T>(items));
    }

    /// <summary>A java.util.Map seen as a managed dictionary; its entries cross over one by one.</summary>
    public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public JavaDictionary(IDictionary<K, V> items) : base(JavaVM.NewLocalRef(new java.util.HashMap()), JniHandleOwnership.TransferLocalRef)
        {
            foreach (var item in items)
                Add(item);
        }

        java.util.Map Map => (java.util.Map)JavaObject;

        public V this[K key] {
            get => TryGetValue(key, out var v) ? v : throw new KeyNotFoundException(key?.ToString());
            set => Map.put(JavaVM.ToJava(key), JavaVM.ToJava(value));
        }

        public ICollection<K> Keys => Map.keySet().toArray().Select(k => (K)JavaVM.ToManaged(k, typeof(K))).ToList();
        public ICollection<V> Values => Keys.Select(k => this[k]).ToList();
        public int Count => Map.size();
        public bool IsReadOnly => false;
        public void Add(K key, V value) => this[key] = value;
        public void Add(KeyValuePair<K, V> item) => this[item.Key] = item.Value;
        public void Clear() => Map.clear();
        public bool Contains(KeyValuePair<K, V> item) => TryGetValue(item.Key, out var v) && Equals(v, item.Value);
        public bool ContainsKey(K key) => Map.containsKey(JavaVM.ToJava(key));
        public void CopyTo(KeyValuePair<K, V>[] array, int index) => this.ToList().CopyTo(array, index);
        public bool Remove(K key) => ContainsKey(key) && Map.remove(JavaVM.ToJava(key)) is var _;
        public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

        public bool TryGetValue(K key, out V value)
        {
            var found = ContainsKey(key);
            value = found ? (V)JavaVM.ToManaged(Map.get(JavaVM.ToJava(key)), typeof(V)) : default;
            return found;
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => Keys.Select(k => new KeyValuePair<K, V>(k, this[k])).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new JavaDictionary<K, V>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
            => items == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle(items as JavaDictionary<K, V> ?? new JavaDictionary<K, V>(items));
    }
}

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        /// <summary>A peer of the requested type for the same Java object, if the Java object is an instance of that type's Java class.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null || instance is TResult)
                return (TResult)instance;
            var javaObject = JavaVM.Deref(instance.Handle);
            var reg = (RegisterAttribute)Attribute.GetCustomAttribute(typeof(TResult), typeof(RegisterAttribute), false);
            if (!JavaVM.FindClass(reg.Name).isInstance(javaObject))
                throw new InvalidCastException("Unable to convert instance of type '" + JavaVM.ClassOf(javaObject).getName() + "' to type '" + reg.Name.Replace('/', '.') + "'.");
            return (TResult)JavaVM.GetPeer(JNIEnv.ToLocalJniHandle(instance), JniHandleOwnership.TransferLocalRef, typeof(TResult));
        }

        public static JavaSet<T> ToInteroperableCollection<T>(this ICollection<T> instance)
            => instance == null ? null : instance as JavaSet<T> ?? new JavaSet<T>(instance);

        public static JavaDictionary<K, V> ToInteroperableCollection<K, V>(this IDictionary<K, V> instance)
            => instance == null ? null : instance as JavaDictionary<K, V> ?? new JavaDictionary<K, V>(instance);
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null) {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl)) {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }
}
