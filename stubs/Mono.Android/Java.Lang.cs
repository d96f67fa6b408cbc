// Stand-in for the Java.Lang types of Xamarin's Mono.Android that src/ uses, which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// A managed peer of a Java object. A table maps each handle to its peer, so the same Java object always gives
	/// back the same managed object.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		static readonly Dictionary<IntPtr, Object> peers = new ();
		static Dictionary<string, Type>? registered;
		IntPtr handle;

		static Object ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, _) => { lock (peers) registered = null; };
		}

		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				lock (peers)
					peers [value] = this;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			lock (peers)
				if (peers.TryGetValue (handle, out var peer) && peer == this)
					peers.Remove (handle);
			handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, typeof (T));
		}

		internal static Object? PeekObject (IntPtr handle)
		{
			lock (peers)
				return peers.TryGetValue (handle, out var peer) ? peer : null;
		}

		/// <summary>
		/// The registered peer, else a new one of the type registered for the object's Java class or its nearest
		/// registered superclass, else of type itself, or for an interface of the Invoker that its [Register] names.
		/// </summary>
		internal static object? GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (PeekObject (handle) is Object peer)
				return peer;
			Type? peerType = JNIEnv.ClassNames (handle).Select (RegisteredType).FirstOrDefault (t => t != null);
			if (peerType == null || !type.IsAssignableFrom (peerType))
				peerType = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!.Replace ('/', '+'), true)! : type;
			return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		/// <summary>
		/// The managed class that a [Register] attribute binds to this JNI class name, in the assemblies that use
		/// Mono.Android.
		/// </summary>
		internal static Type? RegisteredType (string jniName)
		{
			lock (peers) {
				if (registered == null) {
					registered = new ();
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
						if (assembly != typeof (Object).Assembly && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
							continue;
						foreach (var type in assembly.GetTypes ())
							if (!type.IsInterface && type.GetCustomAttribute<RegisterAttribute> (false) is { } register)
								registered.TryAdd (register.Name, type);
					}
				}
				return registered.GetValueOrDefault (jniName);
			}
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// A Java exception that reached .NET: its message names the Java class, then gives the Java message.
	/// </summary>
	public class Throwable : Exception {

		public Throwable (string javaClassName, string? message) : base (message == null ? javaClassName : javaClassName + ": " + message)
		{
		}
	}
}
