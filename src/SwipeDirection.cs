/*
 * Adds a static list of all directions and two checks on each constant to the same enum wrapper.
 * Each member calls a Java method whose ID is cached in a static field on first use and resolved
 * through class_ref.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Calrario.Swipeactionadapter {
    public sealed partial class SwipeDirection {
		static IntPtr id_getAllDirections;

		public static unsafe IList<SwipeDirection> AllDirections {
			[Register("getAllDirections", "()Ljava/util/List;", "GetGetAllDirectionsHandler")]
			get {
				if (id_getAllDirections == IntPtr.Zero)
					id_getAllDirections = JNIEnv.GetStaticMethodID (class_ref, "getAllDirections", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as an IList of SwipeDirection
				// and takes over its local reference.
				return JavaList<SwipeDirection>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllDirections), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isLeft;

		public unsafe bool IsLeft {
			[Register ("isLeft", "()Z", "GetIsLeftHandler")]
			get {
				if (id_isLeft == IntPtr.Zero)
					id_isLeft = JNIEnv.GetMethodID (class_ref, "isLeft", "()Z");
				// This uses an instance method ID called on Handle, so the answer depends on which
				// constant it is read from. IsRight below follows the same pattern.
				return JNIEnv.CallBooleanMethod (Handle, id_isLeft);
			}
		}

		static IntPtr id_isRight;

		public unsafe bool IsRight {
			[Register ("isRight", "()Z", "GetIsRightHandler")]
			get {
				if (id_isRight == IntPtr.Zero)
					id_isRight = JNIEnv.GetMethodID (class_ref, "isRight", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRight);
			}
		}
    }
}
