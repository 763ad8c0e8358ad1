// Stand-in for the Java VM behind JNI (stubs/Android): a table of references (handles) to Java-side
// instances, and a registry of C# replacements of the Java members the app calls, keyed
// "jni/class/Name.method.(signature)". A call to any other member throws, as a missing Java class would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>A Java-side instance: its JNI class name, the state its replacement keeps, and its managed peer.</summary>
    public sealed class JavaInstance
    {
        public JavaInstance(string className, object state)
        {
            ClassName = className;
            State = state;
        }

        public string ClassName { get; }

        public object State { get; set; }

        public IJavaObject Peer { get; set; }
    }

    /// <summary>A replacement of a Java method: self is null for static methods and constructors.</summary>
    public delegate JValue JavaMethod(JavaInstance self, JValue[] args);

    public static class JavaVm
    {
        static readonly ConcurrentDictionary<IntPtr, JavaInstance> refs = new ConcurrentDictionary<IntPtr, JavaInstance>();
        static readonly ConcurrentDictionary<string, JavaMethod> members = new ConcurrentDictionary<string, JavaMethod>();
        static readonly ConcurrentDictionary<string, string> superclasses = new ConcurrentDictionary<string, string>();
        static readonly ConcurrentDictionary<string, IntPtr> classRefs = new ConcurrentDictionary<string, IntPtr>();
        static readonly ConcurrentDictionary<IntPtr, MemberId> memberIds = new ConcurrentDictionary<IntPtr, MemberId>();
        static readonly ConcurrentDictionary<string, IntPtr> memberIdsByKey = new ConcurrentDictionary<string, IntPtr>();
        static readonly ConcurrentDictionary<string, Type> peerTypes = new ConcurrentDictionary<string, Type>();
        static long nextRef = 0x1000;

        sealed class MemberId
        {
            public string ClassName;
            public string Name;
            public string Signature;
            public bool IsStatic;
        }

        static JavaVm()
        {
            JavaLibraries.RegisterAll();
        }

        /// <summary>Makes sure the registry holds the replacements (they are registered once, on first use).</summary>
        public static void EnsureLoaded()
        {
        }

        // ---- registry ----

        /// <summary>Registers the replacement of "class.name.signature"; constructors use the name &lt;init&gt;.</summary>
        public static void Register(string className, string name, string signature, JavaMethod method)
        {
            members[className + "." + name + "." + signature] = method;
        }

        /// <summary>Records that a replaced Java class extends another, for virtual dispatch.</summary>
        public static void RegisterClass(string className, string superclassName)
        {
            superclasses[className] = superclassName;
        }

        static IEnumerable<string> ClassChain(string className)
        {
            var seen = new HashSet<string>();
            for (string c = className; c != null && seen.Add(c); superclasses.TryGetValue(c, out c))
                yield return c;
        }

        static bool IsKnownClass(string className)
        {
            string prefix = className + ".";
            return superclasses.ContainsKey(className) || members.Keys.Any(k => k.StartsWith(prefix, StringComparison.Ordinal));
        }

        static JavaMethod Find(IEnumerable<string> classes, string name, string signature)
        {
            foreach (string c in classes)
                if (members.TryGetValue(c + "." + name + "." + signature, out JavaMethod m))
                    return m;
            return null;
        }

        static Exception Missing(string className, string name, string signature)
        {
            string javaName = className.Replace('/', '.');
            if (!IsKnownClass(className))
                return new Java.Lang.NoClassDefFoundError(javaName);
            return new Java.Lang.NoSuchMethodError(javaName + "." + name + signature);
        }

        /// <summary>Calls a constructor: the replacement returns a local reference to the new instance.</summary>
        public static IntPtr NewObject(string className, string signature, JValue[] args)
        {
            // With no registered <init>, Object and wrapper classes get an instance without any
            // constructor running, so the arguments are dropped, while any other class throws; a
            // real VM would run the class's constructor.
            JavaMethod m = Find(new[] { className }, "<init>", signature);
            if (m != null)
                return m(null, args).l;
            // Classes made for managed types (callable wrappers) and java/lang/Object are plain instances.
            if (className == "java/lang/Object" || className.StartsWith("mono/", StringComparison.Ordinal) || className.StartsWith("crc64", StringComparison.Ordinal))
                return NewLocalRef(new JavaInstance(className, null));
            throw Missing(className, "<init>", signature);
        }

        /// <summary>Calls an instance method: virtually (from the instance's class up) or from startClass when nonvirtual.</summary>
        public static JValue CallMethod(IntPtr instance, string declaringClass, string name, string signature, JValue[] args, string nonvirtualClass = null)
        {
            JavaInstance self = Deref(instance);
            if (self == null)
                throw new Java.Lang.NullPointerException("Attempt to invoke " + name + signature + " on a null object reference");
            IEnumerable<string> classes = nonvirtualClass != null
                ? ClassChain(nonvirtualClass)
                : ClassChain(self.ClassName).Concat(ClassChain(declaringClass));
            JavaMethod m = Find(classes, name, signature);
            if (m == null)
                throw Missing(declaringClass, name, signature);
            return m(self, args);
        }

        public static JValue CallStaticMethod(string className, string name, string signature, JValue[] args)
        {
            JavaMethod m = Find(ClassChain(className), name, signature);
            if (m == null)
                throw Missing(className, name, signature);
            return m(null, args);
        }

        /// <summary>Reads a field: replacements register a getter under the name "get:FIELD" and no arguments.</summary>
        public static JValue GetField(IntPtr instance, string className, string name, string signature)
        {
            // Fields are reached only through registered get: replacements, not stored values, so
            // a field with no getter throws NoSuchFieldError even when the Java class declares it.
            JavaInstance self = instance == IntPtr.Zero ? null : Deref(instance);
            IEnumerable<string> classes = self != null ? ClassChain(self.ClassName).Concat(ClassChain(className)) : ClassChain(className);
            JavaMethod m = Find(classes, "get:" + name, signature);
            if (m == null)
                throw MissingField(className, name);
            return m(self, new JValue[0]);
        }

        public static void SetField(IntPtr instance, string className, string name, string signature, JValue value)
        {
            JavaInstance self = instance == IntPtr.Zero ? null : Deref(instance);
            IEnumerable<string> classes = self != null ? ClassChain(self.ClassName).Concat(ClassChain(className)) : ClassChain(className);
            JavaMethod m = Find(classes, "set:" + name, signature);
            if (m == null)
                throw MissingField(className, name);
            m(self, new[] { value });
        }

        static Exception MissingField(string className, string name)
        {
            if (!IsKnownClass(className))
                return new Java.Lang.NoClassDefFoundError(className.Replace('/', '.'));
            return new Java.Lang.NoSuchFieldError(className.Replace('/', '.') + "." + name);
        }

        /// <summary>
        /// Java calling back into a managed object (a listener the app implements): runs the
        /// managed method registered for the Java method name and signature on the peer.
        /// </summary>
        public static object CallPeer(JavaInstance target, string name, string signature, params object[] args)
        {
            // The managed method is found on every call by reflection over RegisterAttribute,
            // rather than through natives bound when the class is registered, as Mono.Android
            // does.
            object peer = target?.Peer;
            if (peer == null)
                throw new Java.Lang.NullPointerException("Attempt to invoke " + name + signature + " on a null object reference");
            Type type = peer.GetType();
            foreach (Type t in TypeChain(type).Concat(type.GetInterfaces()))
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    var reg = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (reg != null && reg.Name == name && reg.Signature == signature)
                        return m.Invoke(peer, args);
                }
            throw new Java.Lang.NoSuchMethodError(target.ClassName.Replace('/', '.') + "." + name + signature);
        }

        // ---- references ----

        public static IntPtr NewLocalRef(JavaInstance instance)
        {
            if (instance == null)
                return IntPtr.Zero;
            // Handles come from one ever-rising counter and stay valid on every thread until
            // DeleteRef; JNI local references belong to one thread and are freed when the native
            // frame returns.
            IntPtr h = new IntPtr(Interlocked.Increment(ref nextRef));
            refs[h] = instance;
            return h;
        }

        public static IntPtr NewRef(IntPtr handle)
        {
            return NewLocalRef(Deref(handle));
        }

        public static JavaInstance Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            if (refs.TryGetValue(handle, out JavaInstance instance))
                return instance;
            throw new InvalidOperationException("JNI ERROR: use of deleted or invalid reference 0x" + handle.ToString("x"));
        }

        public static void DeleteRef(IntPtr handle)
        {
            // Class handles from FindClass are never removed, so deleting one is ignored; in JNI,
            // DeleteLocalRef frees any local reference, including one to a class.
            if (handle != IntPtr.Zero && !classRefs.Values.Contains(handle))
                refs.TryRemove(handle, out _);
        }

        /// <summary>A new local reference to a Java instance of the class, keeping the given state.</summary>
        public static IntPtr NewObjectRef(string className, object state)
        {
            return NewLocalRef(new JavaInstance(className, state));
        }

        /// <summary>The state of the instance a reference points at, or the managed peer when it is a managed object.</summary>
        public static T GetState<T>(IntPtr handle) where T : class
        {
            JavaInstance instance = Deref(handle);
            if (instance == null)
                return null;
            return instance.State as T ?? instance.Peer as T;
        }

        public static T GetState<T>(JValue value) where T : class
        {
            return GetState<T>(value.l);
        }

        public static IntPtr FindClass(string className)
        {
            // Each class name maps to one cached handle, so repeated calls return the same value;
            // JNI FindClass hands back a new local reference every time.
            return classRefs.GetOrAdd(className.Replace('.', '/'), n => NewLocalRef(new JavaInstance("java/lang/Class", n)));
        }

        public static string ClassNameOf(IntPtr classRef)
        {
            JavaInstance c = Deref(classRef);
            if (c == null || !(c.State is string name) || c.ClassName != "java/lang/Class")
                throw new ArgumentException("not a class reference", nameof(classRef));
            return name;
        }

        public static bool IsInstanceOf(IntPtr handle, string className)
        {
            JavaInstance instance = Deref(handle);
            if (instance == null)
                return true;
            if (className == "java/lang/Object" || ClassChain(instance.ClassName).Contains(className))
                return true;
            if (instance.Peer != null) {
                Type t = instance.Peer.GetType();
                return t.GetInterfaces().Concat(TypeChain(t)).Any(x => JNIEnv.RegisteredName(x) == className);
            }
            return false;
        }

        static IEnumerable<Type> TypeChain(Type t)
        {
            for (; t != null; t = t.BaseType)
                yield return t;
        }

        // ---- member ids ----

        public static IntPtr GetMemberId(IntPtr classRef, string name, string signature, bool isStatic, bool isField)
        {
            // Any name gets an id, known or not, and a missing member shows up only when it is
            // called or accessed; JNI GetMethodID and GetFieldID throw NoSuchMethodError or
            // NoSuchFieldError at lookup.
            string className = ClassNameOf(classRef);
            string key = (isField ? "F:" : "M:") + (isStatic ? "S:" : "I:") + className + "." + name + "." + signature;
            return memberIdsByKey.GetOrAdd(key, k => {
                IntPtr id = new IntPtr(Interlocked.Increment(ref nextRef));
                memberIds[id] = new MemberId { ClassName = className, Name = name, Signature = signature, IsStatic = isStatic };
                return id;
            });
        }

        public static void GetMember(IntPtr memberId, out string className, out string name, out string signature)
        {
            if (!memberIds.TryGetValue(memberId, out MemberId m))
                throw new ArgumentException("invalid JNI method or field id", nameof(memberId));
            className = m.ClassName;
            name = m.Name;
            signature = m.Signature;
        }

        // ---- peers ----

        /// <summary>Finds the managed peer of a reference, or wraps it in a new peer of the best managed type.</summary>
        public static object GetPeer(IntPtr handle, JniHandleOwnership transfer, Type targetType)
        {
            if (handle == IntPtr.Zero)
                return null;
            JavaInstance instance = Deref(handle);
            if (instance.Peer != null && targetType.IsInstanceOfType(instance.Peer)) {
                if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                    DeleteRef(handle);
                return instance.Peer;
            }
            if (targetType.IsInstanceOfType(instance.State) && !(instance.State is IJavaObject)) {
                if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                    DeleteRef(handle);
                return instance.State;
            }
            if (targetType == typeof(string)) {
                string s = instance.State as string ?? instance.Peer?.ToString();
                if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                    DeleteRef(handle);
                return s;
            }
            if (targetType == typeof(IJavaObject))
                targetType = typeof(Java.Lang.Object);
            Type type = PeerType(instance.ClassName, targetType);
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        static Type PeerType(string className, Type targetType)
        {
            foreach (string c in ClassChain(className)) {
                Type t = peerTypes.GetOrAdd(c + "|" + targetType.AssemblyQualifiedName, k => MappedType(c, targetType));
                if (t != null)
                    return t;
            }
            if (!targetType.IsAbstract && !targetType.IsInterface)
                return targetType;
            string invoker = targetType.FullName + "Invoker";
            Type inv = targetType.Assembly.GetType(invoker);
            if (inv == null) {
                var reg = targetType.GetCustomAttribute<RegisterAttribute>(false);
                if (reg?.Connector != null && reg.Connector.Length > 0)
                    inv = targetType.Assembly.GetType(reg.Connector.Split(',')[0].Trim());
            }
            if (inv == null)
                throw new InvalidCastException("No managed type can wrap Java class " + className + " as " + targetType.FullName);
            return inv;
        }

        static Type MappedType(string className, Type targetType)
        {
            Type mapped = TypeManager.Lookup(className);
            if (mapped != null && targetType.IsAssignableFrom(mapped) && !mapped.IsAbstract && !mapped.IsInterface)
                return mapped;
            var assemblies = new[] { targetType.Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies());
            foreach (Assembly a in assemblies) {
                Type[] types;
                try {
                    types = a.GetTypes();
                } catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type t in types) {
                    if (t.IsAbstract || t.IsInterface || !targetType.IsAssignableFrom(t))
                        continue;
                    var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                    if (reg != null && reg.Name == className)
                        return t;
                }
            }
            return null;
        }
    }
}
