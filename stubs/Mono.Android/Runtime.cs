// Stand-in for the Android.Runtime types of Xamarin's Mono.Android that src/ uses, which can't be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Names the Java class, method or field that a managed member binds. DoNotGenerateAcw marks a binding of an
	/// existing Java class; a registered class without it (such as an implementor) has no Java class of its own here.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// One JNI argument. Which field is read is decided by the JNI signature of the method called.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this ()
		{
			z = value;
		}

		public JValue (int value) : this ()
		{
			i = value;
		}

		public JValue (float value) : this ()
		{
			f = value;
		}

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (IJavaObject? value) : this ()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNINativeWrapper {

		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	/// <summary>
	/// Gives a java.util.Map as a managed copy that writes each change through to the map, and makes a
	/// java.util.HashMap of a managed dictionary.
	/// </summary>
	public static class JavaDictionary {

		public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new MapCopy (handle);
		}

		public static IntPtr ToLocalJniHandle (IDictionary? dictionary)
		{
			return dictionary == null ? IntPtr.Zero : JNIEnv.NewMap (dictionary);
		}

		sealed class MapCopy : Hashtable {
			readonly IntPtr map;

			public MapCopy (IntPtr map)
			{
				this.map = map;
				foreach (var (key, value) in JNIEnv.MapEntries (map))
					base [key!] = value;
			}

			public override object? this [object key] {
				get { return base [key]; }
				set { base [key] = value; PutAll (key, value); }
			}

			public override void Add (object key, object? value)
			{
				base.Add (key, value);
				PutAll (key, value);
			}

			public override unsafe void Remove (object key)
			{
				base.Remove (key);
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (KeySet (JNIEnv.NewMap (new Hashtable { [key] = null })));
				JNIEnv.CallBooleanMethod (KeySet (map), JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Set"), "removeAll", "(Ljava/util/Collection;)Z"), args);
			}

			public override unsafe void Clear ()
			{
				base.Clear ();
				JNIEnv.CallVoidMethod (map, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Map"), "clear", "()V"), null);
			}

			unsafe void PutAll (object key, object? value)
			{
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (JNIEnv.NewMap (new Hashtable { [key] = value }));
				JNIEnv.CallVoidMethod (map, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Map"), "putAll", "(Ljava/util/Map;)V"), args);
			}

			static IntPtr KeySet (IntPtr map)
			{
				return JNIEnv.CallObjectMethod (map, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Map"), "keySet", "()Ljava/util/Set;"));
			}
		}
	}

	/// <summary>
	/// Gives a java.util.List as a managed copy.
	/// </summary>
	public static class JavaList<T> where T : class, IJavaObject {

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr toArray = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/List"), "toArray", "()[Ljava/lang/Object;");
			return new List<T> ((T []) JNIEnv.GetArray (JNIEnv.CallObjectMethod (handle, toArray), JniHandleOwnership.TransferLocalRef, typeof (T))!);
		}
	}
}
