// Stand-in for Xamarin's Android.Runtime.JNIEnv, which can't be had here. Every call is carried out by a real JVM: the
// machine's java (JAVA_HOME, else PATH) runs once per process as a child, and each call goes over its stdin/stdout to
// stubs/java/mono/android/Bridge.java. A handle names one Java object, the same number each time (0 is null), and
// stays valid for the life of the process, so the reference calls have nothing to release.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;

namespace Android.Runtime {

	public static class JNIEnv {
		// Calls from several threads are taken one at a time; a callback runs on the thread whose call is waiting.
		static readonly object gate = new object ();
		static Stream? toJava, fromJava;
		// The JNI type letters of each method id's parameters and result, and of each field id's value.
		static readonly Dictionary<IntPtr, char []> kinds = new ();
		static readonly Dictionary<(Type, string, string), Delegate> handlers = new ();
		static ExceptionDispatchInfo? pending;

		public static IntPtr FindClass (string classname)
		{
			lock (gate) {
				Op ('c');
				Put (classname);
				Await ();
				return ReadHandle ();
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var kind = Kinds (signature);
			if (name == "<init>")
				kind [^1] = 'L';
			return MemberID ('m', kls, name, signature, kind);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			// Uses the instance lookup in this stub, unlike JNI, where GetMethodID finds only
			// instance methods and GetStaticMethodID only static ones.
			return GetMethodID (kls, name, signature);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return MemberID ('f', kls, name, signature, Kinds ("()" + signature));
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			// Uses the instance-field lookup too, where JNI keeps static and instance field IDs
			// apart.
			return GetFieldID (kls, name, signature);
		}

		static IntPtr MemberID (char op, IntPtr kls, string name, string signature, char [] kind)
		{
			lock (gate) {
				Op (op);
				Put ((long) kls);
				Put (name);
				Put (signature);
				Await ();
				IntPtr id = ReadHandle ();
				kinds [id] = kind;
				return id;
			}
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			lock (gate) {
				Op ('g');
				Put ((long) jobject);
				Put ((long) jfieldID);
				Await ();
				return ReadHandle ();
			}
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			// Passes the class handle to the instance read in place of an object, where JNI has a
			// separate static-field call.
			return GetObjectField (jclass, jfieldID);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			lock (gate) {
				Op ('s');
				Put ((long) jobject);
				Put ((long) jfieldID);
				Put ((long) val);
				Await ();
			}
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (IntPtr) Invoke (jobject, jmethod, null)!;
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (IntPtr) Invoke (jobject, jmethod, parms)!;
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (bool) Invoke (jobject, jmethod, null)!;
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (bool) Invoke (jobject, jmethod, parms)!;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jmethod, parms);
		}

		// No Java subclass of a bound class exists here, so a non-virtual call runs as a virtual one.
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return (IntPtr) Invoke (jobject, jmethod, null)!;
		}

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (IntPtr) Invoke (jobject, jmethod, parms)!;
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (bool) Invoke (jobject, jmethod, parms)!;
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jmethod, parms);
		}

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod)
		{
			return (IntPtr) Invoke (jclass, jmethod, null)!;
		}

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (IntPtr) Invoke (jclass, jmethod, parms)!;
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* parms = constructorParameters)
				return (IntPtr) Invoke (jclass, constructorId, parms)!;
		}

		/// <summary>
		/// The Java peer of a managed type: an instance of its nearest bound ancestor class, or, where that is
		/// java.lang.Object, a proxy over the bound interfaces that it implements.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			// In Mono.Android the peer is made from a Java class generated for the managed type
			// itself; no such class exists here, so the nearest bound ancestor or a proxy stands
			// in.
			Type bound = type;
			while (!IsBound (bound))
				bound = bound.BaseType!;
			string name = bound.GetCustomAttribute<RegisterAttribute> (false)!.Name;
			string [] interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).OfType<string> ().ToArray ();
			if (name == "java/lang/Object" && interfaces.Length > 0) {
				lock (gate) {
					Op ('p');
					Put (interfaces.Length);
					foreach (string i in interfaces)
						Put (i);
					Await ();
					return ReadHandle ();
				}
			}
			IntPtr jclass = FindClass (name);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			Type? type = Java.Lang.Object.RegisteredType (jniClassName);
			if (type != null && !IsBound (type))
				return StartCreateInstance (type, jniCtorSignature, constructorParameters);
			IntPtr jclass = FindClass (jniClassName);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		// StartCreateInstance has already run the Java constructor.
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
		}

		/// <summary>
		/// Empty like the overload above, unlike Mono.Android, where finishing runs the constructor
		/// on the object that starting only allocated.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
		}

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			lock (gate) {
				Op ('n');
				Put (text);
				Await ();
				return ReadHandle ();
			}
		}

		public static IntPtr NewArray (int []? array)
		{
			return array == null ? IntPtr.Zero : NewArray ("I", array.Select (v => new JValue (v)).ToArray ());
		}

		public static IntPtr NewArray<T> (T []? array) where T : IJavaObject?
		{
			return array == null ? IntPtr.Zero : NewArray ("L" + BoundName (typeof (T)) + ";", array.Select (v => new JValue (v)).ToArray ());
		}

		static IntPtr NewArray (string elementDescriptor, JValue [] elements)
		{
			lock (gate) {
				Op ('a');
				Put (elementDescriptor);
				PutElements (elementDescriptor [0], elements);
				Await ();
				return ReadHandle ();
			}
		}

		/// <summary>
		/// A Java array as a managed array: ints as int [], objects as managed peers of elementType.
		/// </summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			char kind;
			long [] values;
			lock (gate) {
				Op ('A');
				Put ((long) array_ptr);
				Await ();
				kind = (char) ReadByte ();
				values = new long [ReadInt ()];
				for (int i = 0; i < values.Length; i++)
					values [i] = kind == 'I' ? ReadInt () : ReadLong ();
			}
			if (kind == 'I')
				return values.Select (v => (int) v).ToArray ();
			var result = Array.CreateInstance (element_type, values.Length);
			for (int i = 0; i < values.Length; i++)
				result.SetValue (Java.Lang.Object.GetObject ((IntPtr) values [i], element_type), i);
			return result;
		}

		public static void CopyArray (IntPtr src, int [] dest)
		{
			((int []) GetArray (src, JniHandleOwnership.DoNotTransfer, typeof (int))!).CopyTo (dest, 0);
		}

		public static void CopyArray<T> (IntPtr src, T [] dest) where T : IJavaObject?
		{
			GetArray (src, JniHandleOwnership.DoNotTransfer, typeof (T))!.CopyTo (dest, 0);
		}

		public static void CopyArray (int [] src, IntPtr dest)
		{
			SetArray (dest, 'I', src.Select (v => new JValue (v)).ToArray ());
		}

		public static void CopyArray<T> (T [] src, IntPtr dest) where T : IJavaObject?
		{
			SetArray (dest, 'L', src.Select (v => new JValue (v)).ToArray ());
		}

		static void SetArray (IntPtr array, char kind, JValue [] elements)
		{
			lock (gate) {
				Op ('w');
				Put ((long) array);
				PutElements (kind, elements);
				Await ();
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			// Returns the peer's own handle, unlike Mono.Android, which returns a new local
			// reference that the caller must delete.
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			// Returns its argument unchanged, unlike JNI, where NewGlobalRef makes a new global
			// reference, a handle of its own that must later be deleted.
			return jobject;
		}

		/// <summary>
		/// Does nothing in this stub, unlike Mono.Android, where the global reference is freed and
		/// its handle must not be used afterwards.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// Does nothing in this stub, unlike Mono.Android, where the local reference is freed.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			lock (gate) {
				Op ('k');
				Put ((long) jobject);
				Await ();
				return ReadHandle ();
			}
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			lock (gate) {
				Op ('o');
				Put ((long) obj);
				Put ((long) clazz);
				Await ();
				return ReadByte () != 0;
			}
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ClassNames (jobject) [0];
		}

		/// <summary>
		/// The JNI names of the object's class and of each of its superclasses, nearest first.
		/// </summary>
		internal static string [] ClassNames (IntPtr jobject)
		{
			lock (gate) {
				Op ('h');
				Put ((long) jobject);
				Await ();
				var names = new string [ReadInt ()];
				for (int i = 0; i < names.Length; i++)
					names [i] = ReadString ()!;
				return names;
			}
		}

		internal static List<(object?, object?)> MapEntries (IntPtr map)
		{
			var entries = new List<(object?, object?)> ();
			lock (gate) {
				Op ('d');
				Put ((long) map);
				Await ();
				for (int n = ReadInt (); n > 0; n--)
					entries.Add ((ReadBoxed (), ReadBoxed ()));
			}
			// Objects become managed peers once the answer has been read whole.
			return entries.Select (e => (Peer (e.Item1), Peer (e.Item2))).ToList ();

			static object? Peer (object? value) => value is JavaHandle h ? Java.Lang.Object.GetObject (h.Value, typeof (Java.Lang.Object)) : value;
		}

		internal static IntPtr NewMap (IDictionary dictionary)
		{
			lock (gate) {
				Op ('D');
				Put (dictionary.Count);
				foreach (DictionaryEntry e in dictionary) {
					PutBoxed (e.Key);
					PutBoxed (e.Value);
				}
				Await ();
				return ReadHandle ();
			}
		}

		static bool IsBound (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true };
		}

		static string BoundName (Type type)
		{
			while (!IsBound (type))
				type = type.BaseType!;
			return type.GetCustomAttribute<RegisterAttribute> (false)!.Name;
		}

		static unsafe object? Invoke (IntPtr target, IntPtr method, JValue* parms)
		{
			lock (gate) {
				char [] kind = kinds [method];
				Op ('i');
				Put ((long) target);
				Put ((long) method);
				for (int i = 0; i < kind.Length - 1; i++)
					Put (kind [i], parms [i]);
				Await ();
				return Read (kind [^1]);
			}
		}

		/// <summary>
		/// Waits for Java's answer to the request just written, running the callbacks that come first.
		/// </summary>
		static void Await ()
		{
			toJava!.Flush ();
			while (true) {
				switch ((char) ReadByte ()) {
				case 'R':
					pending = null;
					return;
				case 'E':
					string javaClass = ReadString ()!;
					string? message = ReadString ();
					var managed = pending;
					pending = null;
					managed?.Throw ();
					// Every Java exception becomes a plain Throwable with the class name in its
					// message, unlike Mono.Android, which throws a peer of the exception's own
					// bound type.
					throw new Java.Lang.Throwable (javaClass, message);
				case 'C':
					Callback ();
					break;
				}
			}
		}

		/// <summary>
		/// A call on a proxy: runs the interface method's generated n_… method, found through its [Register]
		/// connector, and sends back its result, or the exception that it threw, which the waiting call rethrows.
		/// </summary>
		static void Callback ()
		{
			IntPtr self = ReadHandle ();
			string name = ReadString ()!, signature = ReadString ()!;
			char [] kind = Kinds (signature);
			var args = new object? [kind.Length + 1];
			args [0] = IntPtr.Zero;
			args [1] = self;
			for (int i = 0; i < kind.Length - 1; i++)
				args [i + 2] = Read (kind [i]);
			object? result;
			try {
				var peer = Java.Lang.Object.PeekObject (self) ?? throw new InvalidOperationException ($"No managed peer for Java object {self}.");
				result = Handler (peer.GetType (), name, signature).DynamicInvoke (args);
			} catch (Exception e) {
				var thrown = e is TargetInvocationException { InnerException: { } inner } ? inner : e;
				pending = ExceptionDispatchInfo.Capture (thrown);
				toJava!.WriteByte ((byte) 'e');
				Put (thrown.GetType ().FullName + ": " + thrown.Message);
				toJava.Flush ();
				return;
			}
			toJava!.WriteByte ((byte) 'r');
			switch (kind [^1]) {
			case 'Z': Put ((bool) result! ? 1 : 0, 1); break;
			case 'I': Put ((int) result!, 4); break;
			case 'F': Put (BitConverter.SingleToInt32Bits ((float) result!), 4); break;
			case 'L': Put ((long) (IntPtr) result!); break;
			}
			toJava.Flush ();
		}

		static Delegate Handler (Type type, string name, string signature)
		{
			if (handlers.TryGetValue ((type, name, signature), out var known))
				return known;
			foreach (var method in type.GetInterfaces ().SelectMany (i => i.GetMethods ())) {
				var register = method.GetCustomAttribute<RegisterAttribute> ();
				if (register == null || register.Name != name || register.Signature != signature)
					continue;
				string connector = register.Connector!;
				int colon = connector.IndexOf (':');
				Type owner = colon < 0 ? method.DeclaringType! : Type.GetType (connector [(colon + 1)..].Replace ('/', '+'), true)!;
				string getter = colon < 0 ? connector : connector [..colon];
				var handler = (Delegate) owner.GetMethod (getter, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
				return handlers [(type, name, signature)] = handler;
			}
			throw new MissingMethodException (type.FullName, name + signature);
		}

		/// <summary>
		/// The type letters of a JNI signature's parameters, then of its result: Z, I, F, V, or L for any reference.
		/// </summary>
		static char [] Kinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; i < signature.Length; i++) {
				char c = signature [i];
				if (c == ')')
					continue;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (c == '[' || c == 'L' ? 'L' : c);
			}
			return kinds.ToArray ();
		}

		static void Start ()
		{
			using var resource = typeof (JNIEnv).Assembly.GetManifestResourceStream ("bridge.jar")!;
			var jar = new byte [resource.Length];
			resource.ReadExactly (jar);
			string path = Path.Combine (Path.GetTempPath (), "mono-android-bridge-" + Convert.ToHexString (SHA256.HashData (jar)) [..16] + ".jar");
			if (!File.Exists (path)) {
				string part = path + "." + Environment.ProcessId;
				File.WriteAllBytes (part, jar);
				File.Move (part, path, true);
			}
			string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			string java = home != null && File.Exists (Path.Combine (home, "bin", "java")) ? Path.Combine (home, "bin", "java") : "java";
			var info = new ProcessStartInfo (java) { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
			info.ArgumentList.Add ("-cp");
			info.ArgumentList.Add (path);
			info.ArgumentList.Add ("mono.android.Bridge");
			var jvm = Process.Start (info)!;
			toJava = new BufferedStream (jvm.StandardInput.BaseStream);
			fromJava = new BufferedStream (jvm.StandardOutput.BaseStream);
		}

		static void Op (char op)
		{
			if (toJava == null)
				Start ();
			toJava!.WriteByte ((byte) op);
		}

		static void PutElements (char kind, JValue [] elements)
		{
			Put (elements.Length);
			foreach (var e in elements)
				Put (kind, e);
		}

		static void Put (char kind, JValue value)
		{
			switch (kind) {
			case 'Z': Put (value.z ? 1 : 0, 1); break;
			case 'I': Put (value.i); break;
			case 'F': Put (BitConverter.SingleToInt32Bits (value.f), 4); break;
			default: Put ((long) value.l); break;
			}
		}

		static void PutBoxed (object? value)
		{
			switch (value) {
			case null: toJava!.WriteByte ((byte) 'N'); break;
			case bool z: toJava!.WriteByte ((byte) 'Z'); Put (z ? 1 : 0, 1); break;
			case int i: toJava!.WriteByte ((byte) 'I'); Put (i); break;
			case float f: toJava!.WriteByte ((byte) 'F'); Put (BitConverter.SingleToInt32Bits (f), 4); break;
			case string s: toJava!.WriteByte ((byte) 'S'); Put (s); break;
			case IJavaObject o: toJava!.WriteByte ((byte) 'L'); Put ((long) o.Handle); break;
			default: throw new NotSupportedException ($"A {value.GetType ()} can't be put in a Java map.");
			}
		}

		static void Put (int value, int size = 4)
		{
			Span<byte> bytes = stackalloc byte [4];
			BinaryPrimitives.WriteInt32BigEndian (bytes, value);
			toJava!.Write (bytes [(4 - size)..]);
		}

		static void Put (long value)
		{
			Span<byte> bytes = stackalloc byte [8];
			BinaryPrimitives.WriteInt64BigEndian (bytes, value);
			toJava!.Write (bytes);
		}

		static void Put (string value)
		{
			byte [] bytes = Encoding.UTF8.GetBytes (value);
			Put (bytes.Length);
			toJava!.Write (bytes);
		}

		static object? Read (char kind)
		{
			switch (kind) {
			case 'Z': return ReadByte () != 0;
			case 'I': return ReadInt ();
			case 'F': return BitConverter.Int32BitsToSingle (ReadInt ());
			case 'V': return null;
			default: return ReadHandle ();
			}
		}

		sealed record JavaHandle (IntPtr Value);

		static object? ReadBoxed ()
		{
			char kind = (char) ReadByte ();
			return kind switch {
				'N' => null,
				'S' => ReadString (),
				'L' => new JavaHandle (ReadHandle ()),
				_ => Read (kind),
			};
		}

		static byte ReadByte ()
		{
			int b = fromJava!.ReadByte ();
			if (b < 0)
				throw new InvalidOperationException ("The JVM of the Mono.Android stand-in has ended.");
			return (byte) b;
		}

		static byte [] ReadBytes (int count)
		{
			var bytes = new byte [count];
			for (int i = 0; i < count; i++)
				bytes [i] = ReadByte ();
			return bytes;
		}

		static int ReadInt () => BinaryPrimitives.ReadInt32BigEndian (ReadBytes (4));

		static long ReadLong () => BinaryPrimitives.ReadInt64BigEndian (ReadBytes (8));

		static IntPtr ReadHandle () => (IntPtr) ReadLong ();

		static string? ReadString ()
		{
			int length = ReadInt ();
			return length < 0 ? null : Encoding.UTF8.GetString (ReadBytes (length));
		}
	}
}
