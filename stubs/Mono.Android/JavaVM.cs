// Stands for the Android runtime's Java VM behind JNI, in process.
// Java-side objects behind local/global handles, classes found by their JNI names, member ids by name and signature, calls
// dispatched by name and signature, and managed peers (Java.Lang.Object) whose registered methods the Java side reaches
// through their [Register] connectors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
    public static class JavaVM
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly object gate = new object();
        static readonly Dictionary<long, object> refs = new Dictionary<long, object>();
        static long nextRef;
        static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject>(ReferenceEqualityComparer.Instance);
        static readonly ConditionalWeakTable<object, java.lang.Class> acwClassOf = new ConditionalWeakTable<object, java.lang.Class>();
        static readonly Dictionary<string, java.lang.Class> classes = new Dictionary<string, java.lang.Class>();
        static readonly Dictionary<Type, java.lang.Class> acwClasses = new Dictionary<Type, java.lang.Class>();
        static Dictionary<string, Type> javaTypes;
        static readonly Dictionary<string, Type> bindingTypes = new Dictionary<string, Type>();
        static readonly Dictionary<string, Type> acwTypes = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly List<Member> members = new List<Member>();
        static readonly Dictionary<(java.lang.Class, string, string, bool, bool), IntPtr> memberIds = new Dictionary<(java.lang.Class, string, string, bool, bool), IntPtr>();

        sealed class Member
        {
            public java.lang.Class Owner;
            public string Name, Signature;
            public MethodBase Method;
            public FieldInfo Field;
        }

        #region Handles

        /// <summary>
        /// Local references are the same as global ones here. Each stays in the table until
        /// DeleteRef or a transferring Release, whereas JNI frees local references itself when the
        /// native frame returns.
        /// </summary>
        public static IntPtr NewLocalRef(object value) => NewGlobalRef(value);

        public static IntPtr NewGlobalRef(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            value = Unproxy(value);
            lock (gate) {
                refs[++nextRef] = value;
                return (IntPtr)nextRef;
            }
        }

        public static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate) {
                if (refs.TryGetValue((long)handle, out var value))
                    return value;
            }
            // A deleted or unknown handle throws a catchable ArgumentException here, whereas
            // Android's CheckJNI aborts the whole process on such a use.
            throw new ArgumentException("JNI DETECTED ERROR: use of deleted or invalid reference " + handle);
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (gate) refs.Remove((long)handle);
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteRef(handle);
        }

        #endregion

        #region Peers

        internal static void RegisterPeer(object javaObject, IJavaObject peer)
        {
            lock (gate) peers.TryAdd(javaObject, peer);
        }

        internal static void UnregisterPeer(object javaObject, IJavaObject peer)
        {
            lock (gate) {
                if (peers.TryGetValue(javaObject, out var p) && ReferenceEquals(p, peer))
                    peers.Remove(javaObject);
            }
        }

        static IJavaObject PeerOf(object javaObject)
        {
            lock (gate) return peers.TryGetValue(javaObject, out var p) ? p : null;
        }

        /// <summary>Java.Lang.Object.GetObject: the existing peer, or a new one of the registered binding type (an Invoker for an interface).</summary>
        public static IJavaObject GetPeer(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var javaObject = Deref(handle);
            var peer = PeerOf(javaObject);
            if (peer == null || !type.IsInstanceOfType(peer))
                peer = CreatePeer(handle, PeerTypeFor(javaObject, type));
            Release(handle, transfer);
            return peer;
        }

        internal static IJavaObject CreatePeer(IntPtr handle, Type type)
            => (IJavaObject)Activator.CreateInstance(type, All, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);

        static Type PeerTypeFor(object javaObject, Type type)
        {
            var cls = ClassOf(javaObject);
            if (cls.managedType != null && type.IsAssignableFrom(cls.managedType))
                return cls.managedType;
            for (var c = cls; c != null; c = c.superclass) {
                var bound = BindingType(c.name);
                if (bound != null && type.IsAssignableFrom(bound) && !bound.IsAbstract)
                    return bound;
            }
            if (type.IsInterface || type.IsAbstract) {
                var invoker = type.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
                if (string.IsNullOrEmpty(invoker))
                    invoker = type.FullName + "Invoker";
                return type.Assembly.GetType(invoker) ?? throw new TypeLoadException("No invoker " + invoker + " for " + type);
            }
            return type;
        }

        #endregion

        #region Classes

        internal static string JavaName(Type t)
        {
            if (t == typeof(string)) return "java/lang/String";
            if (t == typeof(object)) return "java/lang/Object";
            if (t == typeof(int)) return "java/lang/Integer";
            if (t == typeof(bool)) return "java/lang/Boolean";
            if (t == typeof(long)) return "java/lang/Long";
            if (t == typeof(double)) return "java/lang/Double";
            if (t.IsArray) return Descriptor(t);
            if (t.IsNested) return JavaName(t.DeclaringType) + "$" + t.Name;
            return t.Namespace.Replace('.', '/') + "/" + t.Name;
        }

        internal static string Descriptor(Type t)
        {
            if (t == typeof(void)) return "V";
            if (t == typeof(bool)) return "Z";
            if (t == typeof(sbyte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t.IsArray) return "[" + Descriptor(t.GetElementType());
            return "L" + JavaName(t) + ";";
        }

        internal static string Descriptor(MethodBase m)
            => "(" + string.Concat(m.GetParameters().Select(p => Descriptor(p.ParameterType))) + ")"
               + (m is MethodInfo mi ? Descriptor(mi.ReturnType) : "V");

        static bool IsJavaSide(Type t)
            => t.Namespace != null && char.IsLower(t.Namespace[0]) && (t.IsInterface || typeof(java.lang.Object).IsAssignableFrom(t));

        static void LoadJars()
        {
            if (javaTypes != null)
                return;
            var types = new Dictionary<string, Type>();
            var jars = new List<Assembly> { typeof(JavaVM).Assembly };
            // The app's Java classes (its jars) sit beside it as *.jar.dll, as classes.dex sits in an APK.
            foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.jar.dll"))
                jars.Add(Assembly.Load(AssemblyName.GetAssemblyName(path)));
            foreach (var t in jars.SelectMany(a => a.GetTypes()).Where(IsJavaSide))
                types[JavaName(t)] = t;
            javaTypes = types;
        }

        public static java.lang.Class FindClass(string name)
        {
            lock (gate) {
                if (classes.TryGetValue(name, out var c))
                    return c;
                LoadJars();
            }
            if (javaTypes.TryGetValue(name, out var type))
                return ClassFor(type);
            throw new TypeLoadException("java.lang.NoClassDefFoundError: " + name);
        }

        static java.lang.Class ClassFor(Type type)
        {
            var name = JavaName(type);
            lock (gate) {
                if (classes.TryGetValue(name, out var known))
                    return known;
            }
            java.lang.Class super = null;
            if (!type.IsInterface && type != typeof(java.lang.Object))
                super = ClassFor(type.BaseType != null && IsJavaSide(type.BaseType) ? type.BaseType : typeof(java.lang.Object));
            var interfaces = type.GetInterfaces().Where(IsJavaSide).Select(ClassFor).ToArray();
            var cls = new java.lang.Class(name, type, super, interfaces, null);
            lock (gate) return classes.TryAdd(name, cls) ? cls : classes[name];
        }

        public static java.lang.Class ClassOf(object javaObject)
        {
            javaObject = Unproxy(javaObject);
            return acwClassOf.TryGetValue(javaObject, out var acw) ? acw : ClassFor(javaObject.GetType());
        }

        static IEnumerable<Type> LoadedTypes()
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) {
                lock (gate) {
                    if (!scanned.Add(a))
                        continue;
                }
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    yield return t;
            }
        }

        static void ScanManagedTypes()
        {
            foreach (var t in LoadedTypes()) {
                var reg = t.IsInterface ? null : t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg == null)
                    continue;
                lock (gate) {
                    if (reg.DoNotGenerateAcw)
                        bindingTypes.TryAdd(reg.Name, t);
                    else
                        acwTypes.TryAdd(reg.Name, t);
                }
            }
        }

        static Type BindingType(string javaName)
        {
            ScanManagedTypes();
            lock (gate) return bindingTypes.TryGetValue(javaName, out var t) ? t : null;
        }

        /// <summary>The managed type whose Android Callable Wrapper carries the given JNI name.</summary>
        public static Type ManagedTypeOfAcw(string jniName)
        {
            ScanManagedTypes();
            lock (gate) {
                if (acwTypes.TryGetValue(jniName, out var t))
                    return t;
            }
            throw new TypeLoadException("java.lang.ClassNotFoundException: " + jniName);
        }

        static string AcwName(Type managed)
        {
            var reg = managed.GetCustomAttribute<RegisterAttribute>(false);
            return reg != null ? reg.Name : "acw/" + managed.FullName.Replace('.', '/').Replace('+', '$');
        }

        /// <summary>The Java class of a managed type: a bound Java class, or the callable wrapper generated for a managed subclass.</summary>
        public static java.lang.Class ClassOfManaged(Type managed)
        {
            var reg = managed.GetCustomAttribute<RegisterAttribute>(false);
            if (reg != null && reg.DoNotGenerateAcw)
                return FindClass(reg.Name);
            lock (gate) {
                if (acwClasses.TryGetValue(managed, out var known))
                    return known;
            }
            var bound = managed.BaseType;
            while (bound.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true)
                bound = bound.BaseType;
            var super = ClassOfManaged(bound);
            var interfaces = managed.GetInterfaces()
                .Select(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name)
                .Where(n => n != null && javaTypes.ContainsKey(n)).Select(FindClass).ToArray();
            var cls = new java.lang.Class(AcwName(managed), super.type, super, interfaces, managed);
            lock (gate) {
                acwClasses.TryAdd(managed, cls);
                acwTypes.TryAdd(cls.name, managed);
                return acwClasses[managed];
            }
        }

        internal static object NewInstance(java.lang.Class cls)
        {
            if (cls.managedType != null) {
                var peer = (IJavaObject)Activator.CreateInstance(cls.managedType);
                return Deref(peer.Handle);
            }
            return Activator.CreateInstance(cls.type);
        }

        public static java.lang.Class ForName(string name)
        {
            LoadJars();
            if (javaTypes.ContainsKey(name))
                return FindClass(name);
            return ClassOfManaged(ManagedTypeOfAcw(name));
        }

        #endregion

        #region Members and calls

        static IntPtr AddMember(Member m, (java.lang.Class, string, string, bool, bool) key)
        {
            lock (gate) {
                if (memberIds.TryGetValue(key, out var id))
                    return id;
                members.Add(m);
                id = (IntPtr)members.Count;
                memberIds[key] = id;
                return id;
            }
        }

        static Member MemberOf(IntPtr id)
        {
            lock (gate) return members[(int)id - 1];
        }

        internal static IntPtr GetMemberId(IntPtr kls, string name, string signature, bool isStatic, bool isField)
        {
            var cls = (java.lang.Class)Deref(kls);
            var key = (cls, name, signature, isStatic, isField);
            lock (gate) {
                if (memberIds.TryGetValue(key, out var known))
                    return known;
            }
            var m = new Member { Owner = cls, Name = name, Signature = signature };
            if (isField) {
                // Only public fields match, and a static field declared in a superclass is not
                // found. JNI GetFieldID and GetStaticFieldID also resolve non-public fields and
                // search superclasses.
                m.Field = cls.type?.GetField(name, BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance));
                if (m.Field == null || Descriptor(m.Field.FieldType) != signature)
                    throw new MissingFieldException("java.lang.NoSuchFieldError: " + cls.name + "." + name + ":" + signature);
            } else {
                m.Method = FindMethod(cls.type, name, signature, isStatic);
                if (m.Method == null && (cls.managedType == null || FindRegistration(cls.managedType, name, signature).attr == null))
                    throw new MissingMethodException("java.lang.NoSuchMethodError: " + cls.name + "." + name + signature);
            }
            return AddMember(m, key);
        }

        static MethodBase FindMethod(Type type, string name, string signature, bool isStatic)
        {
            if (type == null)
                return null;
            if (name == "<init>")
                return type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .FirstOrDefault(c => Descriptor(c) == signature);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            return new[] { type }.Concat(type.GetInterfaces())
                .SelectMany(t => t.GetMethods(flags))
                .FirstOrDefault(m => m.Name == name && Descriptor(m) == signature);
        }

        static (MethodInfo method, RegisterAttribute attr) FindRegistration(Type managed, string name, string signature)
        {
            foreach (var i in managed.GetInterfaces())
                foreach (var m in i.GetMethods()) {
                    var a = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (a != null && a.Name == name && a.Signature == signature)
                        return (m, a);
                }
            for (var t = managed; t != null; t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
                    var a = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (a == null || a.Name != name || a.Signature != signature)
                        continue;
                    var baseDef = m.GetBaseDefinition();
                    for (var u = managed; u != t; u = u.BaseType)
                        if (u.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                            .Any(o => o.GetBaseDefinition() == baseDef))
                            return (m, a);
                    return (null, null);
                }
            return (null, null);
        }

        static (List<string> args, string ret) ParseSignature(string sig)
        {
            var args = new List<string>();
            int i = 1;
            while (sig[i] != ')') {
                int start = i;
                while (sig[i] == '[') i++;
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
                args.Add(sig.Substring(start, ++i - start));
            }
            return (args, sig.Substring(i + 1));
        }

        static bool IsPrimitive(string desc) => desc.Length == 1;

        static object[] FromJValues(string signature, JValue[] args)
        {
            var descs = ParseSignature(signature).args;
            var values = new object[descs.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = IsPrimitive(descs[i]) ? args[i].Value : Deref((IntPtr)args[i].Value);
            return values;
        }

        internal static object Call(IntPtr obj, IntPtr id, bool nonvirtual, JValue[] args)
        {
            var m = MemberOf(id);
            var target = Deref(obj) ?? throw new NullReferenceException("java.lang.NullPointerException: " + m.Name);
            var values = FromJValues(m.Signature, args);
            if (m.Method is ConstructorInfo ctor) {
                Invoke(ctor, target, values);
                return null;
            }
            return Dispatch(target, m.Name, m.Signature, nonvirtual ? m.Method : null, values);
        }

        internal static unsafe JValue[] ArgsOf(IntPtr id, JValue* args)
        {
            var values = new JValue[ParseSignature(MemberOf(id).Signature).args.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = args[i];
            return values;
        }

        /// <summary>Calls a static method, or a constructor (NewObject), with no target.</summary>
        internal static object CallStatic(IntPtr id, JValue[] args)
        {
            var m = MemberOf(id);
            return Invoke(m.Method, null, FromJValues(m.Signature, args));
        }

        internal static object CreateInstance(Type managed, string signature, JValue[] args)
            => CreateJava(managed, signature, FromJValues(signature, args));

        /// <summary>Makes the Java object of a managed type: an instance of its bound Java class, or of the callable wrapper of a managed subclass.</summary>
        public static object CreateJava(Type managed, string signature, params object[] javaArgs)
        {
            var cls = ClassOfManaged(managed);
            var ctor = FindMethod(cls.type, "<init>", signature, false)
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + cls.name + ".<init>" + signature);
            var obj = Invoke(ctor, null, javaArgs);
            if (cls.managedType != null)
                acwClassOf.AddOrUpdate(obj, cls);
            return obj;
        }

        internal static object GetStaticField(IntPtr id) => MemberOf(id).Field.GetValue(null);

        internal static object GetField(IntPtr obj, IntPtr id) => MemberOf(id).Field.GetValue(Deref(obj));

        internal static void SetField(IntPtr obj, IntPtr id, object value)
        {
            var f = MemberOf(id).Field;
            f.SetValue(Deref(obj), Adapt(value, f.FieldType));
        }

        internal static void SetStaticField(IntPtr id, object value)
        {
            var f = MemberOf(id).Field;
            f.SetValue(null, Adapt(value, f.FieldType));
        }

        /// <summary>Calls a Java method on a Java-side object by name and signature: virtually, so a managed peer's own
        /// implementation (an interface method or an override) is reached through its [Register] connector.</summary>
        public static object Dispatch(object target, string name, string signature, MethodBase nonvirtual, params object[] args)
        {
            target = Unproxy(target);
            if (nonvirtual == null && acwClassOf.TryGetValue(target, out var cls)) {
                var javaMethod = FindMethod(target.GetType(), name, signature, false);
                var reg = FindRegistration(cls.managedType, name, signature);
                if (PeerOf(target) != null && reg.attr != null && (javaMethod == null || !reg.method.DeclaringType.IsInterface))
                    return CallManaged(target, reg.method, reg.attr, signature, args);
            }
            var method = nonvirtual ?? FindMethod(target.GetType(), name, signature, false)
                ?? throw new MissingMethodException("java.lang.AbstractMethodError: " + ClassOf(target).name + "." + name + signature);
            return Invoke(method, target, args);
        }

        static object Invoke(MethodBase method, object target, object[] args)
        {
            var ps = method.GetParameters();
            var adapted = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                adapted[i] = Adapt(args[i], ps[i].ParameterType);
            try {
                if (method is ConstructorInfo ctor && target == null)
                    return ctor.Invoke(adapted);
                return method.Invoke(target, adapted);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>A Java value as the given Java-side type (a checked cast; a managed peer gets a proxy for the interface).</summary>
        public static object Cast(object value, Type type) => Adapt(value, type);

        static object Adapt(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);
            value = Unproxy(value);
            if (type.IsInstanceOfType(value))
                return value;
            if (type.IsInterface && ClassFor(type).isInstance(value))
                return JavaProxy.For(value, type);
            // A failed cast throws .NET InvalidCastException carrying the Java message, where
            // Mono.Android would surface Java.Lang.ClassCastException.
            throw new InvalidCastException("java.lang.ClassCastException: " + ClassOf(value).getName() + " cannot be cast to " + JavaName(type));
        }

        static object CallManaged(object target, MethodInfo registered, RegisterAttribute reg, string signature, object[] args)
        {
            var parts = reg.Connector.Split(':', 2);
            var connectorType = parts.Length > 1 ? Type.GetType(parts[1].Trim(), true) : registered.DeclaringType;
            var getHandler = connectorType.GetMethod(parts[0], All)
                ?? throw new MissingMethodException("No connector " + reg.Connector + " for " + reg.Name + reg.Signature);
            var handler = (Delegate)getHandler.Invoke(null, null);
            var (descs, ret) = ParseSignature(signature);
            var jniArgs = new object[descs.Count + 2];
            var locals = new List<IntPtr>();
            // The JNIEnv argument handed to a connector's handler is always IntPtr.Zero here,
            // whereas the real runtime passes the calling thread's JNIEnv pointer.
            jniArgs[0] = IntPtr.Zero;
            jniArgs[1] = NewLocalRef(target);
            locals.Add((IntPtr)jniArgs[1]);
            for (int i = 0; i < descs.Count; i++) {
                if (IsPrimitive(descs[i])) {
                    jniArgs[i + 2] = args[i];
                } else {
                    var h = NewLocalRef(args[i]);
                    locals.Add(h);
                    jniArgs[i + 2] = h;
                }
            }
            try {
                var result = handler.DynamicInvoke(jniArgs);
                if (ret == "V" || IsPrimitive(ret))
                    return result;
                var value = Deref((IntPtr)result);
                DeleteRef((IntPtr)result);
                return value;
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            } finally {
                foreach (var h in locals)
                    DeleteRef(h);
            }
        }

        static object Unproxy(object value) => value is JavaProxy p ? p.Target : value;

        #endregion

        #region Values

        /// <summary>A Java-side value as a managed one: strings and primitives as they are, objects through their peers.</summary>
        public static object ToManaged(object javaValue, Type type)
        {
            if (javaValue == null || type.IsPrimitive || type == typeof(string))
                return javaValue;
            return GetPeer(NewLocalRef(javaValue), JniHandleOwnership.TransferLocalRef, type);
        }

        public static object ToJava(object managed) => managed is IJavaObject j ? Deref(j.Handle) : managed;

        internal static Array NewJavaArray<T>(T[] array)
        {
            var element = typeof(T);
            if (typeof(IJavaObject).IsAssignableFrom(element)) {
                var reg = element.GetCustomAttribute<RegisterAttribute>(false);
                element = reg != null ? FindClass(reg.Name).type : typeof(object);
            }
            var java = Array.CreateInstance(element, array.Length);
            for (int i = 0; i < array.Length; i++)
                java.SetValue(ToJava(array[i]), i);
            return java;
        }

        #endregion
    }

    /// <summary>A managed peer seen by Java-side code as a Java interface it implements: calls go through the peer's connectors.</summary>
    public class JavaProxy : DispatchProxy
    {
        static readonly ConditionalWeakTable<object, Dictionary<Type, object>> cache = new ConditionalWeakTable<object, Dictionary<Type, object>>();
        internal object Target;

        internal static object For(object target, Type javaInterface)
        {
            var map = cache.GetOrCreateValue(target);
            lock (map) {
                if (!map.TryGetValue(javaInterface, out var proxy)) {
                    proxy = Create(javaInterface, typeof(JavaProxy));
                    ((JavaProxy)proxy).Target = target;
                    map[javaInterface] = proxy;
                }
                return proxy;
            }
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            return JavaVM.Dispatch(Target, targetMethod.Name, JavaVM.Descriptor(targetMethod), null, args);
        }

        public override bool Equals(object obj) => obj is JavaProxy p ? ReferenceEquals(p.Target, Target) : ReferenceEquals(obj, Target);
        public override int GetHashCode() => RuntimeHelpers.GetHashCode(Target);
    }
}
