// Stand-in for Android.Runtime.JNIEnv of Mono.Android (stubs/Android): the JNI calls the binding code makes,
// handed to the stand-in VM (Java.Interop.JavaVm) and its registered C# replacements of Java members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        // ---- helpers ----

        internal static int ParameterCount(string signature)
        {
            int count = 0;
            int i = signature.IndexOf('(') + 1;
            while (i > 0 && i < signature.Length && signature[i] != ')') {
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                count++;
            }
            return count;
        }

        internal static JValue[] Args(string signature, JValue* args)
        {
            int n = ParameterCount(signature);
            var result = new JValue[n];
            if (args != null)
                for (int i = 0; i < n; i++)
                    result[i] = args[i];
            return result;
        }

        static JValue Call(IntPtr jobject, IntPtr jmethod, JValue[] args, IntPtr nonvirtualClass = default)
        {
            JavaVm.GetMember(jmethod, out string cls, out string name, out string sig);
            return JavaVm.CallMethod(jobject, cls, name, sig, args, nonvirtualClass == IntPtr.Zero ? null : JavaVm.ClassNameOf(nonvirtualClass));
        }

        static JValue Call(IntPtr jobject, IntPtr jmethod, JValue* args, IntPtr nonvirtualClass = default)
        {
            JavaVm.GetMember(jmethod, out _, out _, out string sig);
            return Call(jobject, jmethod, Args(sig, args), nonvirtualClass);
        }

        /// <summary>
        /// jclass goes unused here and in every static call path; the class comes only from what
        /// the method ID records, so any class handle, even IntPtr.Zero, gives the same call.
        /// </summary>
        static JValue CallStatic(IntPtr jclass, IntPtr jmethod, JValue[] args)
        {
            JavaVm.GetMember(jmethod, out string cls, out string name, out string sig);
            return JavaVm.CallStaticMethod(cls, name, sig, args);
        }

        static JValue CallStatic(IntPtr jclass, IntPtr jmethod, JValue* args)
        {
            JavaVm.GetMember(jmethod, out _, out _, out string sig);
            return CallStatic(jclass, jmethod, Args(sig, args));
        }

        static JValue Field(IntPtr jobject, IntPtr jfieldID)
        {
            JavaVm.GetMember(jfieldID, out string cls, out string name, out string sig);
            return JavaVm.GetField(jobject, cls, name, sig);
        }

        static void Field(IntPtr jobject, IntPtr jfieldID, JValue value)
        {
            JavaVm.GetMember(jfieldID, out string cls, out string name, out string sig);
            JavaVm.SetField(jobject, cls, name, sig, value);
        }

        internal static string RegisteredName(Type type)
        {
            return type.GetCustomAttribute<RegisterAttribute>(false)?.Name;
        }

        // ---- classes, ids, references ----

        public static IntPtr FindClass(string classname)
        {
            return JavaVm.FindClass(classname);
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = JavaVm.FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass(Type type)
        {
            return JavaVm.FindClass(GetJniName(type));
        }

        /// <summary>
        /// Mono.Android names an unregistered type with a crc64 hash as its package. Here the
        /// package is the literal crc64 plus the namespace path, so My.App.Outer+Inner becomes
        /// crc64/My/App/Outer_Inner.
        /// </summary>
        public static string GetJniName(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType) {
                string name = RegisteredName(t);
                if (name != null)
                    return name;
                if (t == typeof(Java.Lang.Object))
                    break;
                if (t == type)
                    return "crc64/" + (type.FullName ?? type.Name).Replace('.', '/').Replace('+', '_');
            }
            return "java/lang/Object";
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return JavaVm.GetMemberId(kls, name, signature, false, false);
        }

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
        {
            return JavaVm.GetMemberId(jclass, name, sig, true, false);
        }

        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig)
        {
            return JavaVm.GetMemberId(jclass, name, sig, false, true);
        }

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig)
        {
            return JavaVm.GetMemberId(jclass, name, sig, true, true);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            JavaInstance instance = JavaVm.Deref(jobject);
            return JavaVm.NewRef(JavaVm.FindClass(instance.ClassName));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return JavaVm.Deref(jobject)?.ClassName.Replace('/', '.');
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return JavaVm.IsInstanceOf(obj, JavaVm.ClassNameOf(clazz));
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return JavaVm.NewRef(jobject);
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            JavaVm.DeleteRef(jobject);
        }

        /// <summary>
        /// Local and global references are not told apart: both delete calls go to
        /// JavaVm.DeleteRef, just as NewGlobalRef and ToLocalJniHandle both go to JavaVm.NewRef.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject)
        {
            JavaVm.DeleteRef(jobject);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            if (value == null || value.Handle == IntPtr.Zero)
                return IntPtr.Zero;
            return JavaVm.NewRef(value.Handle);
        }

        // ---- creating instances ----

        static string ClassOf(Type type)
        {
            // Mono.Android creates the type's own Java wrapper class. This stub instead creates
            // the nearest class registered with DoNotGenerateAcw, so an unregistered subclass of a
            // bound class gets that bound class's name; only when no such class exists does it
            // fall back to GetJniName.
            for (Type t = type; t != null && t != typeof(Java.Lang.Object); t = t.BaseType) {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null && reg.DoNotGenerateAcw)
                    return reg.Name;
            }
            return GetJniName(type);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            return StartCreateInstance(ClassOf(type), jniCtorSignature, constructorParameters);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return StartCreateInstance(ClassOf(type), jniCtorSignature, constructorParameters);
        }

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters)
        {
            return JavaVm.NewObject(jniClassName, jniCtorSignature, Args(jniCtorSignature, constructorParameters));
        }

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return JavaVm.NewObject(jniClassName, jniCtorSignature, constructorParameters ?? new JValue[0]);
        }

        /// <summary>
        /// jclass goes unused: both the class name and the signature come from the constructor ID.
        /// </summary>
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            JavaVm.GetMember(constructorId, out string cls, out _, out string sig);
            return JavaVm.NewObject(cls, sig, Args(sig, constructorParameters));
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            JavaVm.GetMember(constructorId, out string cls, out _, out string sig);
            return JavaVm.NewObject(cls, sig, constructorParameters ?? new JValue[0]);
        }

        // The replacement's constructor did all the work in StartCreateInstance.
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
        }

        /// <summary>
        /// Like the overload above, this does nothing, whereas Mono.Android runs the Java
        /// constructor on the allocated instance at this step.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
        }

        // ---- instance methods ----

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { Call(jobject, jmethod, new JValue[0]); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Call(jobject, jmethod, parms); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).l; }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).l; }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).l; }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).z; }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).z; }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).z; }
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).b; }
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).b; }
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).b; }
        public static char CallCharMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).c; }
        public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).c; }
        public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).c; }
        public static short CallShortMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).s; }
        public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).s; }
        public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).s; }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).i; }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).i; }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).i; }
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).j; }
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).j; }
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).j; }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).f; }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).f; }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).f; }
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0]).d; }
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms).d; }
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms).d; }

        // ---- nonvirtual methods ----

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call(jobject, jmethod, new JValue[0], jclass); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms, jclass); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call(jobject, jmethod, parms, jclass); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).l; }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).l; }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).l; }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).z; }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).z; }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).z; }
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).b; }
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).b; }
        public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).b; }
        public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).c; }
        public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).c; }
        public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).c; }
        public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).s; }
        public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).s; }
        public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).s; }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).i; }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).i; }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).i; }
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).j; }
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).j; }
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).j; }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).f; }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).f; }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).f; }
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Call(jobject, jmethod, new JValue[0], jclass).d; }
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Call(jobject, jmethod, parms, jclass).d; }
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Call(jobject, jmethod, parms, jclass).d; }

        // ---- static methods ----

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) { CallStatic(jclass, jmethod, new JValue[0]); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { CallStatic(jclass, jmethod, parms); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { CallStatic(jclass, jmethod, parms); }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) { return CallStatic(jclass, jmethod, new JValue[0]).l; }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallStatic(jclass, jmethod, parms).l; }
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallStatic(jclass, jmethod, parms).l; }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) { return CallStatic(jclass, jmethod, new JValue[0]).z; }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallStatic(jclass, jmethod, parms).z; }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallStatic(jclass, jmethod, parms).z; }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) { return CallStatic(jclass, jmethod, new JValue[0]).i; }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallStatic(jclass, jmethod, parms).i; }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallStatic(jclass, jmethod, parms).i; }
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod) { return CallStatic(jclass, jmethod, new JValue[0]).j; }
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallStatic(jclass, jmethod, parms).j; }
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallStatic(jclass, jmethod, parms).j; }
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) { return CallStatic(jclass, jmethod, new JValue[0]).d; }
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallStatic(jclass, jmethod, parms).d; }
        public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallStatic(jclass, jmethod, parms).d; }
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod) { return CallStatic(jclass, jmethod, new JValue[0]).f; }
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallStatic(jclass, jmethod, parms).f; }
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallStatic(jclass, jmethod, parms).f; }

        // ---- fields ----

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).l; }
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).z; }
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).b; }
        public static char GetCharField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).c; }
        public static short GetShortField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).s; }
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).i; }
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).j; }
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).f; }
        public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) { return Field(jobject, jfieldID).d; }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, char val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) { Field(jobject, jfieldID, new JValue(val)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) { Field(jobject, jfieldID, new JValue(val)); }

        /// <summary>
        /// jclass is ignored and IntPtr.Zero is passed as the object, so the static field is found
        /// only through the field ID; SetStaticField below works the same way.
        /// </summary>
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).l; }
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).z; }
        public static sbyte GetStaticByteField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).b; }
        public static char GetStaticCharField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).c; }
        public static short GetStaticShortField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).s; }
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).i; }
        public static long GetStaticLongField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).j; }
        public static float GetStaticFloatField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).f; }
        public static double GetStaticDoubleField(IntPtr jclass, IntPtr jfieldID) { return Field(IntPtr.Zero, jfieldID).d; }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, sbyte val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, char val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, short val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, double val) { Field(IntPtr.Zero, jfieldID, new JValue(val)); }

        // ---- strings and arrays ----

        public static IntPtr NewString(string text)
        {
            return text == null ? IntPtr.Zero : JavaVm.NewObjectRef("java/lang/String", text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            JavaInstance instance = JavaVm.Deref(value);
            string s = instance.State as string ?? instance.Peer?.ToString();
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                JavaVm.DeleteRef(value);
            return s;
        }

        static string ArrayClass(Type elementType)
        {
            if (elementType == typeof(bool)) return "[Z";
            if (elementType == typeof(byte) || elementType == typeof(sbyte)) return "[B";
            if (elementType == typeof(char)) return "[C";
            if (elementType == typeof(short)) return "[S";
            if (elementType == typeof(int)) return "[I";
            if (elementType == typeof(long)) return "[J";
            if (elementType == typeof(float)) return "[F";
            if (elementType == typeof(double)) return "[D";
            if (elementType == typeof(string)) return "[Ljava/lang/String;";
            if (elementType.IsArray) return "[" + ArrayClass(elementType.GetElementType());
            return "[L" + GetJniName(elementType) + ";";
        }

        /// <summary>A Java array holds primitives or strings as they are, objects as the Java instances they refer to.</summary>
        static object ToJavaArray(Array array)
        {
            Type et = array.GetType().GetElementType();
            if (et.IsPrimitive || et == typeof(string))
                return array.Clone();
            var items = new object[array.Length];
            for (int i = 0; i < array.Length; i++) {
                object item = array.GetValue(i);
                if (item is IJavaObject jo)
                    items[i] = JavaVm.Deref(jo.Handle);
                else if (item is Array inner)
                    items[i] = ToJavaArray(inner);
                else
                    items[i] = item;
            }
            return items;
        }

        static object FromJavaItem(object item, Type elementType)
        {
            if (item is JavaInstance ji) {
                if (ji.Peer != null && elementType.IsInstanceOfType(ji.Peer))
                    return ji.Peer;
                IntPtr h = JavaVm.NewLocalRef(ji);
                return JavaVm.GetPeer(h, JniHandleOwnership.TransferLocalRef, elementType);
            }
            if (item is Array inner && elementType.IsArray)
                return FromJavaArray(inner, elementType.GetElementType());
            return item;
        }

        static Array FromJavaArray(Array source, Type elementType)
        {
            if (source.GetType().GetElementType() == elementType)
                return (Array)source.Clone();
            Array result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++) {
                object v = FromJavaItem(source.GetValue(i), elementType);
                if (v != null && elementType.IsPrimitive && v.GetType() != elementType)
                    v = Convert.ChangeType(v, elementType);
                result.SetValue(v, i);
            }
            return result;
        }

        public static IntPtr NewArray(Array array, Type elementType)
        {
            if (array == null)
                return IntPtr.Zero;
            return JavaVm.NewObjectRef(ArrayClass(elementType ?? array.GetType().GetElementType()), ToJavaArray(array));
        }

        public static IntPtr NewArray(bool[] array) { return NewArray(array, typeof(bool)); }
        public static IntPtr NewArray(byte[] array) { return NewArray(array, typeof(byte)); }
        public static IntPtr NewArray(char[] array) { return NewArray(array, typeof(char)); }
        public static IntPtr NewArray(short[] array) { return NewArray(array, typeof(short)); }
        public static IntPtr NewArray(int[] array) { return NewArray(array, typeof(int)); }
        public static IntPtr NewArray(long[] array) { return NewArray(array, typeof(long)); }
        public static IntPtr NewArray(float[] array) { return NewArray(array, typeof(float)); }
        public static IntPtr NewArray(double[] array) { return NewArray(array, typeof(double)); }
        public static IntPtr NewArray(string[] array) { return NewArray(array, typeof(string)); }
        public static IntPtr NewArray(IJavaObject[] array) { return NewArray(array, typeof(IJavaObject)); }
        public static IntPtr NewArray<T>(T[] array) { return NewArray(array, typeof(T)); }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            Array source = JavaVm.GetState<Array>(array_ptr);
            Array result = FromJavaArray(source, element_type ?? source.GetType().GetElementType());
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                JavaVm.DeleteRef(array_ptr);
            return result;
        }

        public static T[] GetArray<T>(IntPtr array_ptr)
        {
            return (T[])GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));
        }

        public static T[] GetArray<T>(IntPtr array_ptr, JniHandleOwnership transfer)
        {
            return (T[])GetArray(array_ptr, transfer, typeof(T));
        }

        public static int GetArrayLength(IntPtr array_ptr)
        {
            return array_ptr == IntPtr.Zero ? 0 : JavaVm.GetState<Array>(array_ptr).Length;
        }

        /// <summary>Copies a Java array into a managed one (after a call that may have filled it).</summary>
        public static void CopyArray(IntPtr src, Array dest, Type elementType)
        {
            if (src == IntPtr.Zero || dest == null)
                return;
            Array source = FromJavaArray(JavaVm.GetState<Array>(src), elementType);
            Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
        }

        /// <summary>Copies a managed array into a Java array.</summary>
        public static void CopyArray(Array source, Type elementType, IntPtr dest)
        {
            if (source == null || dest == IntPtr.Zero)
                return;
            JavaInstance target = JavaVm.Deref(dest);
            Array javaArray = (Array)ToJavaArray(source);
            Array existing = (Array)target.State;
            Array.Copy(javaArray, existing, Math.Min(javaArray.Length, existing.Length));
        }

        public static void CopyArray(IntPtr src, bool[] dest) { CopyArray(src, dest, typeof(bool)); }
        public static void CopyArray(IntPtr src, byte[] dest) { CopyArray(src, dest, typeof(byte)); }
        public static void CopyArray(IntPtr src, char[] dest) { CopyArray(src, dest, typeof(char)); }
        public static void CopyArray(IntPtr src, short[] dest) { CopyArray(src, dest, typeof(short)); }
        public static void CopyArray(IntPtr src, int[] dest) { CopyArray(src, dest, typeof(int)); }
        public static void CopyArray(IntPtr src, long[] dest) { CopyArray(src, dest, typeof(long)); }
        public static void CopyArray(IntPtr src, float[] dest) { CopyArray(src, dest, typeof(float)); }
        public static void CopyArray(IntPtr src, double[] dest) { CopyArray(src, dest, typeof(double)); }
        public static void CopyArray(IntPtr src, string[] dest) { CopyArray(src, dest, typeof(string)); }
        public static void CopyArray<T>(IntPtr src, T[] dest) { CopyArray(src, dest, typeof(T)); }
        public static void CopyArray(bool[] src, IntPtr dest) { CopyArray(src, typeof(bool), dest); }
        public static void CopyArray(byte[] src, IntPtr dest) { CopyArray(src, typeof(byte), dest); }
        public static void CopyArray(char[] src, IntPtr dest) { CopyArray(src, typeof(char), dest); }
        public static void CopyArray(short[] src, IntPtr dest) { CopyArray(src, typeof(short), dest); }
        public static void CopyArray(int[] src, IntPtr dest) { CopyArray(src, typeof(int), dest); }
        public static void CopyArray(long[] src, IntPtr dest) { CopyArray(src, typeof(long), dest); }
        public static void CopyArray(float[] src, IntPtr dest) { CopyArray(src, typeof(float), dest); }
        public static void CopyArray(double[] src, IntPtr dest) { CopyArray(src, typeof(double), dest); }
        public static void CopyArray(string[] src, IntPtr dest) { CopyArray(src, typeof(string), dest); }
        public static void CopyArray<T>(T[] src, IntPtr dest) { CopyArray(src, typeof(T), dest); }
    }
}
