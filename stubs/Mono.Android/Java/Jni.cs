// Stand-in for the JNI surface of Mono.Android that the Java-binding classes of part 001 call: Android.Runtime.JNIEnv,
// JNINativeWrapper, JValue, IJavaObject, RegisterAttribute, and the Java peer members of Java.Lang.Object (Handle,
// SetHandle, the (IntPtr, JniHandleOwnership) constructor, ThresholdClass/ThresholdType, Dispose, GetObject<T>) and of
// Java.Lang.Exception. This is a plain host with no Java VM: nothing crosses into Java. A handle is a number the host
// hands out; a new Java object, class, string or reference is a fresh handle, and GetObject finds the peer bound to a
// handle by SetHandle. Every call of a Java method or field does nothing and returns the type's default (false, 0,
// a zero handle); class, method and field IDs are stable numbers per name.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.Runtime
{
	/// <summary>
	/// Names the Java class, method, field or constructor a managed member binds; read by the Android build, not here.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name)
		{
			Name = name;
		}

		public RegisterAttribute(string name, string signature, string connector)
			: this(name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string Signature { get; set; }

		public string Connector { get; set; }

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// A managed object that stands for a Java object.
	/// </summary>
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI call argument; the binding code builds them on the stack, so this stays an unmanaged struct. An
	/// object argument keeps its handle, a primitive its value widened to 64 bits.
	/// </summary>
	public struct JValue
	{
		private readonly long _value;

		public JValue(bool value)
		{
			_value = value ? 1 : 0;
		}

		public JValue(int value)
		{
			_value = value;
		}

		public JValue(long value)
		{
			_value = value;
		}

		public JValue(IntPtr value)
		{
			_value = (long)value;
		}

		public JValue(IJavaObject value)
		{
			_value = value == null ? 0 : (long)value.Handle;
		}

		/// <summary>
		/// A host object that is no Java peer here (Android.OS.Handler, Java.Lang.Throwable): a peer's handle, or none.
		/// </summary>
		public JValue(object value)
		{
			_value = value is IJavaObject peer ? (long)peer.Handle : 0;
		}
	}

	/// <summary>
	/// Handles the host hands out in place of JNI references, and what each stands for: a peer, a string, a class name.
	/// </summary>
	internal static class JniHandles
	{
		private static readonly ConcurrentDictionary<IntPtr, object> _targets = new ConcurrentDictionary<IntPtr, object>();
		private static readonly ConcurrentDictionary<string, IntPtr> _ids = new ConcurrentDictionary<string, IntPtr>();
		private static long _next;

		public static IntPtr Add(object target)
		{
			var handle = new IntPtr(Interlocked.Increment(ref _next));
			_targets[handle] = target;
			return handle;
		}

		public static void Bind(IntPtr handle, object target)
		{
			if (handle != IntPtr.Zero)
			{
				_targets[handle] = target;
			}
		}

		public static object Get(IntPtr handle)
		{
			return handle != IntPtr.Zero && _targets.TryGetValue(handle, out var target) ? target : null;
		}

		public static void Remove(IntPtr handle)
		{
			_targets.TryRemove(handle, out _);
		}

		/// <summary>
		/// The same number for the same key every time: class, method and field IDs.
		/// </summary>
		public static IntPtr Id(string key)
		{
			return _ids.GetOrAdd(key, k => Add(k));
		}
	}

	/// <summary>
	/// The JNI calls of the old binding style. No Java VM: the calls that would run Java do nothing and return defaults.
	/// </summary>
	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass(string classname) => JniHandles.Id("class " + classname);

		public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
			{
				cachedJniClassHandle = FindClass(className);
			}
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniHandles.Id($"method {kls} {name} {signature}");

		public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JniHandles.Id($"field {kls} {name} {signature}");

		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JniHandles.Id($"static field {kls} {name} {signature}");

		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;

		public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => 0;

		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
		}

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
		{
		}

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
		}

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;

		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => 0;

		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
		}

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
		}

		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;

		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;

		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;

		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;

		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;

		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		/// <summary>
		/// A fresh handle for the new Java object of the managed type's generated Java class.
		/// </summary>
		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => JniHandles.Add(type);

		/// <summary>
		/// A fresh handle for the new Java object of the class.
		/// </summary>
		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JniHandles.Add(jclass);

		/// <summary>
		/// Would run the Java constructor; there is none to run.
		/// </summary>
		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
		}

		public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JniHandles.Add(text);

		/// <summary>
		/// The text of a handle NewString gave; with a transferred reference, the handle is released.
		/// </summary>
		public static string GetString(IntPtr value, JniHandleOwnership transfer)
		{
			var text = JniHandles.Get(value) as string;
			if (transfer != JniHandleOwnership.DoNotTransfer && text != null)
			{
				JniHandles.Remove(value);
			}
			return text;
		}

		/// <summary>
		/// Releases a string's handle; an object's handle stays with its peer.
		/// </summary>
		public static void DeleteLocalRef(IntPtr jobject)
		{
			if (JniHandles.Get(jobject) is string)
			{
				JniHandles.Remove(jobject);
			}
		}

		public static void DeleteGlobalRef(IntPtr jobject)
		{
		}

		/// <summary>
		/// References are not counted here: the global reference is the handle itself.
		/// </summary>
		public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

		public static IntPtr GetObjectClass(IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : FindClass(GetClassNameFromInstance(jobject));

		/// <summary>
		/// No Java classes: no handle is an instance of one.
		/// </summary>
		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;

		/// <summary>
		/// The managed type name of the handle's peer, or null.
		/// </summary>
		public static string GetClassNameFromInstance(IntPtr jobject)
		{
			var target = JniHandles.Get(jobject);
			return target == null ? null : (target as Type ?? target.GetType()).FullName;
		}

		/// <summary>
		/// A peer's handle; a host object that is no Java peer (Android.OS.Handler) has none.
		/// </summary>
		public static IntPtr ToLocalJniHandle(object value) => value is IJavaObject peer ? peer.Handle : IntPtr.Zero;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate Java would call back through; nothing calls back here, so it is the delegate itself.
		/// </summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}
}

namespace Java.Lang
{
	using Android.Runtime;

	public partial class Object : IJavaObject
	{
		public Object()
		{
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		/// <summary>
		/// The handle of the Java object this peer stands for; zero until one is made or given.
		/// </summary>
		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof(Object);

		/// <summary>
		/// The peer bound to the handle, or null when there is none (no Java object is wrapped on demand here).
		/// </summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
			where T : class
		{
			return JniHandles.Get(handle) as T;
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class
		{
			return GetObject<T>(handle, transfer);
		}

		/// <summary>
		/// Binds this peer to the handle.
		/// </summary>
		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JniHandles.Bind(value, this);
		}

		public void Dispose()
		{
			Dispose(true);
			if (Handle != IntPtr.Zero)
			{
				JniHandles.Remove(Handle);
				Handle = IntPtr.Zero;
			}
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}

	/// <summary>
	/// A Java exception with its Java peer members (Handle and the rest, as Java.Lang.Object has them).
	/// </summary>
	public class Exception : Throwable, IJavaObject
	{
		public Exception()
		{
		}

		public Exception(string message)
			: base(message)
		{
		}

		public Exception(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof(Exception);

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JniHandles.Bind(value, this);
		}

		public void Dispose()
		{
			Dispose(true);
			if (Handle != IntPtr.Zero)
			{
				JniHandles.Remove(Handle);
				Handle = IntPtr.Zero;
			}
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
