/*
 * Exposes a Java enum to C# by reading its constants and calling its valueOf and values methods
 * through JNI. Each accessor looks up a JNI field or method ID on first use, keeps it in a static
 * IntPtr and reuses it on later calls. Every lookup and call goes through class_ref, so the Java
 * class must resolve before any member can be reached. Results come back as local references that
 * GetObject or GetArray takes over through TransferLocalRef, so callers receive managed wrappers
 * and never raw handles.
 */
using System;
using Android.Runtime;

namespace Com.Calrario.Swipeactionadapter
{
	//Metadata.xml XPath enum reference: path="/api/package[@name='com.calrario.swipeactionadapter']/enum[@name='SwipeDirection']"
	[Register ("com/calrario/swipeactionadapter/SwipeDirection", DoNotGenerateAcw=true)]
	public sealed partial class SwipeDirection : Java.Lang.Enum {
		/// <summary>
		/// Cached field ID for DIRECTION_FAR_LEFT. IntPtr.Zero means it has not been looked up yet,
		/// so the first read of DirectionFarLeft fills it and later reads skip the lookup.
		/// </summary>
		static IntPtr DIRECTION_FAR_LEFT_jfieldId;

		//Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/enum[@name='SwipeDirection']/field[@name='DIRECTION_FAR_LEFT']"
		[Register ("DIRECTION_FAR_LEFT")]
		public static SwipeDirection DirectionFarLeft {
			get {
				// The lookup runs only while the cached ID is still zero. The type signature
				// string must match the Java field's declared type exactly, or GetStaticFieldID
				// cannot find the field.
				if (DIRECTION_FAR_LEFT_jfieldId == IntPtr.Zero)
					DIRECTION_FAR_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECTION_FAR_LEFT", "Lcom/calrario/swipeactionadapter/SwipeDirection;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// GetObject, so this getter does not delete it itself.
				return GetObject<SwipeDirection> (JNIEnv.GetStaticObjectField (class_ref, DIRECTION_FAR_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIRECTION_FAR_RIGHT_jfieldId;

		//Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/enum[@name='SwipeDirection']/field[@name='DIRECTION_FAR_RIGHT']"
		[Register ("DIRECTION_FAR_RIGHT")]
		public static SwipeDirection DirectionFarRight {
			get {
				if (DIRECTION_FAR_RIGHT_jfieldId == IntPtr.Zero)
					DIRECTION_FAR_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECTION_FAR_RIGHT", "Lcom/calrario/swipeactionadapter/SwipeDirection;");
				return GetObject<SwipeDirection> (JNIEnv.GetStaticObjectField (class_ref, DIRECTION_FAR_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIRECTION_NEUTRAL_jfieldId;

		//Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/enum[@name='SwipeDirection']/field[@name='DIRECTION_NEUTRAL']"
		[Register ("DIRECTION_NEUTRAL")]
		public static SwipeDirection DirectionNeutral {
			get {
				if (DIRECTION_NEUTRAL_jfieldId == IntPtr.Zero)
					DIRECTION_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECTION_NEUTRAL", "Lcom/calrario/swipeactionadapter/SwipeDirection;");
				return GetObject<SwipeDirection> (JNIEnv.GetStaticObjectField (class_ref, DIRECTION_NEUTRAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIRECTION_NORMAL_LEFT_jfieldId;

		//Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/enum[@name='SwipeDirection']/field[@name='DIRECTION_NORMAL_LEFT']"
		[Register ("DIRECTION_NORMAL_LEFT")]
		public static SwipeDirection DirectionNormalLeft {
			get {
				if (DIRECTION_NORMAL_LEFT_jfieldId == IntPtr.Zero)
					DIRECTION_NORMAL_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECTION_NORMAL_LEFT", "Lcom/calrario/swipeactionadapter/SwipeDirection;");
				return GetObject<SwipeDirection> (JNIEnv.GetStaticObjectField (class_ref, DIRECTION_NORMAL_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DIRECTION_NORMAL_RIGHT_jfieldId;

		//Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/enum[@name='SwipeDirection']/field[@name='DIRECTION_NORMAL_RIGHT']"
		[Register ("DIRECTION_NORMAL_RIGHT")]
		public static SwipeDirection DirectionNormalRight {
			get {
				if (DIRECTION_NORMAL_RIGHT_jfieldId == IntPtr.Zero)
					DIRECTION_NORMAL_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECTION_NORMAL_RIGHT", "Lcom/calrario/swipeactionadapter/SwipeDirection;");
				return GetObject<SwipeDirection> (JNIEnv.GetStaticObjectField (class_ref, DIRECTION_NORMAL_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passed by ref to FindClass so the resolved class handle can be stored here and reused by
		/// every later read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calrario/swipeactionadapter/SwipeDirection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides report this enum's own Java class and managed type to the Java.Lang.Enum
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeDirection); }
		}

		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java reference, and transfer tells
		/// the wrapper how to treat ownership of that handle.
		/// </summary>
		internal SwipeDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/calrario/swipeactionadapter/SwipeDirection;", "")]
		public static unsafe SwipeDirection ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/calrario/swipeactionadapter/SwipeDirection;");
			// native_p0 is a new Java string built from p0. The finally block deletes this local
			// reference even if the call throws, so repeated ValueOf calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack-allocated JValue carries the one String argument that the valueOf
				// signature expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return GetObject<SwipeDirection> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		[Register ("values", "()[Lcom/calrario/swipeactionadapter/SwipeDirection;", "")]
		public static SwipeDirection[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calrario/swipeactionadapter/SwipeDirection;");
			// values() returns a Java array, and GetArray turns it into a managed SwipeDirection[]
			// while taking ownership of the array's local reference.
			return (SwipeDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SwipeDirection));
		}
	}
}
