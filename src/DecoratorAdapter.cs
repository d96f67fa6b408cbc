/*
 * Binds the existing Java class com/calrario/swipeactionadapter/DecoratorAdapter as a BaseAdapter
 * peer: its JNI class handle is found by name once and cached, and the threshold members report
 * that class and this managed type.
 */
using System;
using Android.Runtime;

namespace Android.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='DecoratorAdapter']"
	[global::Android.Runtime.Register ("com/calrario/swipeactionadapter/DecoratorAdapter", DoNotGenerateAcw=true)]
	public partial class DecoratorAdapter : global::Android.Widget.BaseAdapter {
		/// <summary>
		/// Zero until class_ref is first read, when FindClass stores the handle here for every
		/// later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calrario/swipeactionadapter/DecoratorAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DecoratorAdapter); }
		}

		protected DecoratorAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
