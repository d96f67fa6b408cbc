/*
 * Exposes a Java swipe-action list adapter to managed code through JNI. Each member looks up and
 * caches a Java field or method ID, packs its arguments into JValue slots, calls into Java and
 * wraps the result. Paired static n_ methods carry calls from Java back into managed overrides.
 * All calls resolve through class_ref, and ThresholdType decides whether a call dispatches
 * virtually or goes straight to the Java implementation. A nested invoker wraps Java listener
 * objects, and an implementor turns listener callbacks into .NET events; the three public events
 * share one implementor, held through a single weak reference and installed with
 * SetSwipeActionListener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Calrario.Swipeactionadapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']"
	[global::Android.Runtime.Register ("com/calrario/swipeactionadapter/SwipeActionAdapter", DoNotGenerateAcw=true)]
#pragma warning disable CS0114 // SwipeActionAdapter nested class parameter name properties hides members from its base class since we can't set 'new' keywords in nested classes
#pragma warning disable CS0108 // SwipeActionAdapter nested class parameter name properties hides inherited members; add the 'new' keyword if hiding was intended
#pragma warning disable CS0109 // SwipeActionAdapter nested class parameter name properties does not hide an inherited member; the 'new' keyword is not required
	public class SwipeActionAdapter : global::Android.Widget.DecoratorAdapter, global::Com.Calrario.Swipeactionadapter.SwipeActionTouchListener.IActionCallbacks {
		/// <summary>
		/// Cached JNI field ID for the Java HashMap field behind MBackgroundResIds. It stays zero
		/// until the first get or set looks it up, and both accessors reuse it after that.
		/// </summary>
		static IntPtr mBackgroundResIds_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/field[@name='mBackgroundResIds']"
		[global::Android.Runtime.Register ("mBackgroundResIds")]
		protected global::System.Collections.IDictionary MBackgroundResIds {
			// Reads the Java object's mBackgroundResIds field directly rather than calling a Java
			// method, so no Java code runs on this access.
			get {
				// The ID is looked up only while it is still zero. The signature must name HashMap
				// exactly as the Java field is declared, or the lookup fails.
				if (mBackgroundResIds_jfieldId == IntPtr.Zero)
					mBackgroundResIds_jfieldId = JNIEnv.GetFieldID (class_ref, "mBackgroundResIds", "Ljava/util/HashMap;");

				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// dictionary wrapper, which takes over releasing it, so the getter leaves no local
				// reference behind.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, mBackgroundResIds_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mBackgroundResIds_jfieldId == IntPtr.Zero)
					mBackgroundResIds_jfieldId = JNIEnv.GetFieldID (class_ref, "mBackgroundResIds", "Ljava/util/HashMap;");

				// The managed dictionary is turned into a JNI local reference that this setter
				// owns and must free itself.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mBackgroundResIds_jfieldId, native_value);
				} finally {
					// Runs even when SetField throws, so the local reference is released on every
					// path. The Java field holds its own reference to the map, so deleting this
					// one does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mSwipeActionListener. The getter and setter below share it, and it
		/// is filled on first use.
		/// </summary>
		static IntPtr mSwipeActionListener_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/field[@name='mSwipeActionListener']"
		[global::Android.Runtime.Register ("mSwipeActionListener")]
		protected global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener? MSwipeActionListener {
			get {
				if (mSwipeActionListener_jfieldId == IntPtr.Zero)
					mSwipeActionListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mSwipeActionListener", "Lcom/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener;");
				// The stored Java listener is wrapped as ISwipeActionListener, and the wrapper
				// takes ownership of the local reference from GetObjectField. The interface's
				// Register attribute names ISwipeActionListenerInvoker as the type used to wrap
				// Java listeners.
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener> (JNIEnv.GetObjectField (Handle, mSwipeActionListener_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSwipeActionListener_jfieldId == IntPtr.Zero)
					mSwipeActionListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mSwipeActionListener", "Lcom/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener;");
				// Writes the field directly, without calling the Java setSwipeActionListener
				// method. The local handle made here is released in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSwipeActionListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global handle to the Java class. FindClass fills it on the first access of class_ref,
		/// and it is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once through the ref parameter. Every field, method and
		/// constructor lookup in this class goes through it, and it also serves as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calrario/swipeactionadapter/SwipeActionAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target when a managed subclass invokes a base
		/// member; see ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares this with GetType(). If they are equal, the object is exactly
		/// SwipeActionAdapter and the Java method is called virtually. A managed subclass does not
		/// match, so its calls go nonvirtually to the Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeActionAdapter); }
		}

		/// <summary>
		/// Activation constructor, used when a managed peer is made for an existing Java object.
		/// The transfer value tells the wrapper whether it owns the passed reference.
		/// </summary>
		protected SwipeActionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_widget_BaseAdapter_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/constructor[@name='SwipeActionAdapter' and count(parameter)=1 and parameter[1][@type='android.widget.BaseAdapter']]"
		[Register (".ctor", "(Landroid/widget/BaseAdapter;)V", "")]
		public unsafe SwipeActionAdapter (global::Android.Widget.BaseAdapter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle. If a handle is nonetheless attached when this
			// body runs, the Java object already exists, and creating another would give one
			// wrapper two Java objects, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/widget/BaseAdapter;)V";
			// For a managed subclass, the Java object is created from the subclass type. This
			// instantiates the Java class registered for that subclass, so Java calls to
			// overridden methods reach the managed overrides.
			if (GetType () != typeof (SwipeActionAdapter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the constructor described by __id, which takes the
				// BaseAdapter argument. The return skips the cached-ID path below, which only the
				// exact type uses.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0));
				return;
			}
			// Exact-type path: the constructor method ID is looked up once and kept in the static
			// field.
			if (id_ctor_Landroid_widget_BaseAdapter_ == IntPtr.Zero)
				id_ctor_Landroid_widget_BaseAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/widget/BaseAdapter;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_widget_BaseAdapter_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_widget_BaseAdapter_, new JValue (p0));
			// Keeps the wrapper of p0 reachable until the Java constructor has finished with its
			// handle. Without this, the collector could finalize it while the call still used the
			// reference.
			GC.KeepAlive (p0);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed getListView callback, reused once created.
		/// </summary>
		static Delegate? cb_getListView;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ListView. It supplies the native entry
		/// point when a managed subclass overrides ListView.
		/// </summary>
		static Delegate GetGetListViewHandler ()
		{
			if (cb_getListView == null)
				cb_getListView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListView);
			return cb_getListView;
		}

		/// <summary>
		/// Entry point for Java calls to getListView on an object whose managed type overrides
		/// ListView. The native this is mapped to its managed wrapper without taking ownership,
		/// because JNI owns the incoming reference.
		/// </summary>
		static IntPtr n_GetListView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back as a fresh local reference, which belongs to the Java
			// caller once the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.ListView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the getListView method ID, used for virtual calls.
		/// </summary>
		static IntPtr id_getListView;
		/// <summary>
		/// Reads the list view through Java getListView and returns it as an AbsListView. This is a
		/// wider type than SetListView accepts.
		/// </summary>
		public virtual unsafe global::Android.Widget.AbsListView ListView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='getListView' and count(parameter)=0]"
			[Register ("getListView", "()Landroid/widget/AbsListView;", "GetGetListViewHandler")]
			get {
				// The ID is looked up even when the nonvirtual branch runs. That branch ignores
				// this cache and calls GetMethodID against ThresholdClass on every call.
				if (id_getListView == IntPtr.Zero)
					id_getListView = JNIEnv.GetMethodID (class_ref, "getListView", "()Landroid/widget/AbsListView;");
				// For the exact type, the call is virtual, so any Java override runs. For a
				// managed subclass, the call is nonvirtual to the Java implementation. This stops
				// a subclass override that reads base.ListView from dispatching back to itself
				// through Java and recursing without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (JNIEnv.CallObjectMethod (Handle, id_getListView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListView", "()Landroid/widget/AbsListView;")), JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Delegate cache for the addBackground callback, filled by the connector below.
		/// </summary>
		static Delegate? cb_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I;
#pragma warning disable 0169
		static Delegate GetAddBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_IHandler ()
		{
			if (cb_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I == null)
				cb_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I);
			return cb_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AddBackground. Both object arguments
		/// are wrapped without taking ownership, the override runs, and the returned adapter goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_AddBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calrario.Swipeactionadapter.SwipeDirection p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeDirection> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AddBackground (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='addBackground' and count(parameter)=2 and parameter[1][@type='com.calrario.swipeactionadapter.SwipeDirection'] and parameter[2][@type='int']]"
		[Register ("addBackground", "(Lcom/calrario/swipeactionadapter/SwipeDirection;I)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetAddBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_IHandler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? AddBackground (global::Com.Calrario.Swipeactionadapter.SwipeDirection? p0, int p1)
		{
			// Forwards the direction and the int to Java addBackground and returns the adapter
			// Java returns, wrapped. A null Java result gives null. The managed side checks
			// neither argument.
			if (id_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I == IntPtr.Zero)
				id_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I = JNIEnv.GetMethodID (class_ref, "addBackground", "(Lcom/calrario/swipeactionadapter/SwipeDirection;I)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			// Arguments go into stack-allocated JValue slots in the order of the Java signature:
			// slot 0 holds the direction, slot 1 the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? __result;
			// Same dispatch rule as ListView. Through TransferLocalRef, the wrapper owns the
			// returned local reference.
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_addBackground_Lcom_calrario_swipeactionadapter_SwipeDirection_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBackground", "(Lcom/calrario/swipeactionadapter/SwipeDirection;I)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the direction wrapper alive until after the call, so its handle stays valid
			// while Java reads slot 0. The int p1 needs no such guard.
			GC.KeepAlive (p0);
			return __result;
		}


		/// <summary>
		/// Delegate cache for the hasActions callback from Java.
		/// </summary>
		static Delegate? cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_;
#pragma warning disable 0169
		static Delegate GetHasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler ()
		{
			if (cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ == null)
				cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_HasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_);
			return cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_;
		}

		/// <summary>
		/// Java-to-managed path for hasActions. The int arrives as is, the direction is wrapped
		/// without ownership, and the managed bool is returned directly, since primitives need no
		/// reference handling.
		/// </summary>
		static bool n_HasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calrario.Swipeactionadapter.SwipeDirection p1 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeDirection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasActions (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='hasActions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.calrario.swipeactionadapter.SwipeDirection']]"
		[Register ("hasActions", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z", "GetHasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler")]
		public virtual unsafe bool HasActions (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection p1)
		{
			// Asks the Java object with the int and direction pair and returns its bool. Nothing
			// is validated or cached, so each call crosses into Java.
			if (id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ == IntPtr.Zero)
				id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "hasActions", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __result;
			// As in ListView: a virtual call for the exact type, a nonvirtual call to the Java
			// implementation for a managed subclass.
			if (GetType () == ThresholdType)
				__result = JNIEnv.CallBooleanMethod (Handle, id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_, __args);
			else
				__result = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasActions", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z"), __args);
			// Only the direction needs keeping alive; p0 is a value stored in its JValue slot.
			GC.KeepAlive (p1);
			return __result;
		}


		/// <summary>
		/// Delegate cache for the onAction callback from Java.
		/// </summary>
		static Delegate? cb_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_;
#pragma warning disable 0169
		static Delegate GetOnAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_Handler ()
		{
			if (cb_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ == null)
				cb_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_);
			return cb_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_;
		}

		/// <summary>
		/// Java-to-managed path for onAction. Both Java arrays are converted into managed arrays
		/// before the override runs, because a managed int[] cannot share storage with a Java
		/// array.
		/// </summary>
		static void n_OnAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.ListView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ListView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Com.Calrario.Swipeactionadapter.SwipeDirection[] p2 = (global::Com.Calrario.Swipeactionadapter.SwipeDirection[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Calrario.Swipeactionadapter.SwipeDirection));
			__this.OnAction (p0, p1, p2);
			// After the override returns, its changes to the managed arrays are written back into
			// the Java arrays so the Java caller sees them. A null Java array gives a null managed
			// array and is skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		static IntPtr id_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='onAction' and count(parameter)=3 and parameter[1][@type='android.widget.ListView'] and parameter[2][@type='int[]'] and parameter[3][@type='com.calrario.swipeactionadapter.SwipeDirection[]']]"
		[Register ("onAction", "(Landroid/widget/ListView;[I[Lcom/calrario/swipeactionadapter/SwipeDirection;)V", "GetOnAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_Handler")]
		public virtual unsafe void OnAction (global::Android.Widget.ListView? p0, int[] p1, global::Com.Calrario.Swipeactionadapter.SwipeDirection[] p2)
		{
			// Hands a list view and two arrays to Java onAction. The arrays cross as new Java
			// arrays, and their contents are copied back afterwards, so edits made on the Java
			// side show up in the caller's arrays. Example: with p1 = {3, 5}, NewArray builds a
			// Java int[2]; if the Java method stores 4 in element 0, the copy-back leaves p1 as
			// {4, 5}.
			if (id_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ == IntPtr.Zero)
				id_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "onAction", "(Landroid/widget/ListView;[I[Lcom/calrario/swipeactionadapter/SwipeDirection;)V");
			// These Java arrays mirror the managed ones. Their local references belong to this
			// method and are released in the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				// The argument slots hold the Java arrays, not the managed ones, so the call works
				// on the copies made above.
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAction_Landroid_widget_ListView_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAction", "(Landroid/widget/ListView;[I[Lcom/calrario/swipeactionadapter/SwipeDirection;)V"), __args);
			} finally {
				// Copy-back and release sit in finally, so they run even when the Java call
				// throws. For a null p1 no Java array was made, so the branch is skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// All three wrappers stay reachable until the Java call and the copy-back are
				// done.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}


		/// <summary>
		/// Delegate cache for the onPreAction callback from Java.
		/// </summary>
		static Delegate? cb_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_;
#pragma warning disable 0169
		static Delegate GetOnPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler ()
		{
			if (cb_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_ == null)
				cb_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_);
			return cb_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_;
		}

		/// <summary>
		/// Java-to-managed path for onPreAction. The list view and direction are wrapped without
		/// ownership, the int passes as is, and the override's bool goes straight back to Java.
		/// </summary>
		static bool n_OnPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.ListView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ListView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calrario.Swipeactionadapter.SwipeDirection p2 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeDirection> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnPreAction (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='onPreAction' and count(parameter)=3 and parameter[1][@type='android.widget.ListView'] and parameter[2][@type='int'] and parameter[3][@type='com.calrario.swipeactionadapter.SwipeDirection']]"
		[Register ("onPreAction", "(Landroid/widget/ListView;ILcom/calrario/swipeactionadapter/SwipeDirection;)Z", "GetOnPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler")]
		public virtual unsafe bool OnPreAction (global::Android.Widget.ListView? p0, int p1, global::Com.Calrario.Swipeactionadapter.SwipeDirection p2)
		{
			// Passes a list view, an int and a direction to Java onPreAction and returns the Java
			// bool unchanged.
			if (id_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_ == IntPtr.Zero)
				id_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "onPreAction", "(Landroid/widget/ListView;ILcom/calrario/swipeactionadapter/SwipeDirection;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __result;
			// Same threshold dispatch as the other members. Only the nonvirtual branch looks up
			// the method ID against ThresholdClass each time.
			if (GetType () == ThresholdType)
				__result = JNIEnv.CallBooleanMethod (Handle, id_onPreAction_Landroid_widget_ListView_ILcom_calrario_swipeactionadapter_SwipeDirection_, __args);
			else
				__result = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreAction", "(Landroid/widget/ListView;ILcom/calrario/swipeactionadapter/SwipeDirection;)Z"), __args);
			// Both object arguments are kept alive past the call; the int needs no guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __result;
		}


		static Delegate? cb_setDimBackgrounds_Z;
#pragma warning disable 0169
		static Delegate GetSetDimBackgrounds_ZHandler ()
		{
			if (cb_setDimBackgrounds_Z == null)
				cb_setDimBackgrounds_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDimBackgrounds_Z);
			return cb_setDimBackgrounds_Z;
		}

		/// <summary>
		/// Java-to-managed path for setDimBackgrounds. The bool arrives directly, and the adapter
		/// returned by the override becomes a new local reference for Java.
		/// </summary>
		static IntPtr n_SetDimBackgrounds_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetDimBackgrounds (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setDimBackgrounds_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setDimBackgrounds' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDimBackgrounds", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetDimBackgrounds_ZHandler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetDimBackgrounds (bool p0)
		{
			// Sends the bool to Java setDimBackgrounds and wraps the adapter Java returns. There
			// is no KeepAlive because the only argument is a primitive.
			if (id_setDimBackgrounds_Z == IntPtr.Zero)
				id_setDimBackgrounds_Z = JNIEnv.GetMethodID (class_ref, "setDimBackgrounds", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper owns the returned local reference; a null Java result gives a null
			// managed result.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setDimBackgrounds_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimBackgrounds", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_setFadeOut_Z;
#pragma warning disable 0169
		static Delegate GetSetFadeOut_ZHandler ()
		{
			if (cb_setFadeOut_Z == null)
				cb_setFadeOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFadeOut_Z);
			return cb_setFadeOut_Z;
		}

		/// <summary>
		/// Same shape as n_SetDimBackgrounds_Z, but calls the SetFadeOut override.
		/// </summary>
		static IntPtr n_SetFadeOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFadeOut (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setFadeOut_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setFadeOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFadeOut", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetFadeOut_ZHandler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetFadeOut (bool p0)
		{
			// Forwards the bool to Java setFadeOut and wraps the returned adapter, using the same
			// threshold dispatch as SetDimBackgrounds.
			if (id_setFadeOut_Z == IntPtr.Zero)
				id_setFadeOut_Z = JNIEnv.GetMethodID (class_ref, "setFadeOut", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setFadeOut_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFadeOut", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_setFarSwipeFraction_F;
#pragma warning disable 0169
		static Delegate GetSetFarSwipeFraction_FHandler ()
		{
			if (cb_setFarSwipeFraction_F == null)
				cb_setFarSwipeFraction_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetFarSwipeFraction_F);
			return cb_setFarSwipeFraction_F;
		}

		/// <summary>
		/// Java-to-managed path for setFarSwipeFraction; the float passes through JNI unchanged.
		/// </summary>
		static IntPtr n_SetFarSwipeFraction_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFarSwipeFraction (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setFarSwipeFraction_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setFarSwipeFraction' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFarSwipeFraction", "(F)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetFarSwipeFraction_FHandler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetFarSwipeFraction (float p0)
		{
			// There is no range check on the managed side. Any float, including a negative value
			// or NaN, reaches Java setFarSwipeFraction exactly as given.
			if (id_setFarSwipeFraction_F == IntPtr.Zero)
				id_setFarSwipeFraction_F = JNIEnv.GetMethodID (class_ref, "setFarSwipeFraction", "(F)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setFarSwipeFraction_F, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFarSwipeFraction", "(F)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_setFixedBackgrounds_Z;
#pragma warning disable 0169
		static Delegate GetSetFixedBackgrounds_ZHandler ()
		{
			if (cb_setFixedBackgrounds_Z == null)
				cb_setFixedBackgrounds_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFixedBackgrounds_Z);
			return cb_setFixedBackgrounds_Z;
		}

		/// <summary>
		/// Java-to-managed path for setFixedBackgrounds, the same as the other single-bool setters.
		/// </summary>
		static IntPtr n_SetFixedBackgrounds_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFixedBackgrounds (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setFixedBackgrounds_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setFixedBackgrounds' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFixedBackgrounds", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetFixedBackgrounds_ZHandler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetFixedBackgrounds (bool p0)
		{
			// Forwards the bool to Java setFixedBackgrounds and wraps the returned adapter.
			if (id_setFixedBackgrounds_Z == IntPtr.Zero)
				id_setFixedBackgrounds_Z = JNIEnv.GetMethodID (class_ref, "setFixedBackgrounds", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setFixedBackgrounds_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFixedBackgrounds", "(Z)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_setListView_Landroid_widget_ListView_;
#pragma warning disable 0169
		static Delegate GetSetListView_Landroid_widget_ListView_Handler ()
		{
			if (cb_setListView_Landroid_widget_ListView_ == null)
				cb_setListView_Landroid_widget_ListView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetListView_Landroid_widget_ListView_);
			return cb_setListView_Landroid_widget_ListView_;
		}

		/// <summary>
		/// Java-to-managed path for setListView. The incoming ListView is wrapped without ownership
		/// before the override runs.
		/// </summary>
		static IntPtr n_SetListView_Landroid_widget_ListView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.ListView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ListView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetListView (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setListView_Landroid_widget_ListView_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setListView' and count(parameter)=1 and parameter[1][@type='android.widget.ListView']]"
		[Register ("setListView", "(Landroid/widget/ListView;)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetListView_Landroid_widget_ListView_Handler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetListView (global::Android.Widget.ListView? p0)
		{
			// Passes the ListView, or null, to Java setListView and wraps the adapter it returns.
			// Reading back goes through the separate getListView call behind the ListView
			// property.
			if (id_setListView_Landroid_widget_ListView_ == IntPtr.Zero)
				id_setListView_Landroid_widget_ListView_ = JNIEnv.GetMethodID (class_ref, "setListView", "(Landroid/widget/ListView;)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? __result;
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setListView_Landroid_widget_ListView_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListView", "(Landroid/widget/ListView;)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the ListView wrapper alive until Java returns, since only its handle went into
			// the argument slot.
			GC.KeepAlive (p0);
			return __result;
		}


		static Delegate? cb_setNormalSwipeFraction_F;
#pragma warning disable 0169
		static Delegate GetSetNormalSwipeFraction_FHandler ()
		{
			if (cb_setNormalSwipeFraction_F == null)
				cb_setNormalSwipeFraction_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetNormalSwipeFraction_F);
			return cb_setNormalSwipeFraction_F;
		}

		/// <summary>
		/// Java-to-managed path for setNormalSwipeFraction; the float passes unchanged.
		/// </summary>
		static IntPtr n_SetNormalSwipeFraction_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetNormalSwipeFraction (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setNormalSwipeFraction_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setNormalSwipeFraction' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setNormalSwipeFraction", "(F)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetNormalSwipeFraction_FHandler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetNormalSwipeFraction (float p0)
		{
			// Forwards the float to Java setNormalSwipeFraction without a managed range check and
			// wraps the returned adapter.
			if (id_setNormalSwipeFraction_F == IntPtr.Zero)
				id_setNormalSwipeFraction_F = JNIEnv.GetMethodID (class_ref, "setNormalSwipeFraction", "(F)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setNormalSwipeFraction_F, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNormalSwipeFraction", "(F)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
		}


		static Delegate? cb_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_;
#pragma warning disable 0169
		static Delegate GetSetSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_Handler ()
		{
			if (cb_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_ == null)
				cb_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_);
			return cb_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_;
		}

		/// <summary>
		/// Java-to-managed path for setSwipeActionListener. The Java listener is wrapped as
		/// ISwipeActionListener without ownership, then the override runs.
		/// </summary>
		static IntPtr n_SetSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSwipeActionListener (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/method[@name='setSwipeActionListener' and count(parameter)=1 and parameter[1][@type='com.calrario.swipeactionadapter.SwipeActionAdapter.SwipeActionListener']]"
		[Register ("setSwipeActionListener", "(Lcom/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener;)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;", "GetSetSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_Handler")]
		public virtual unsafe global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? SetSwipeActionListener (global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener? p0)
		{
			// Installs a listener on the Java adapter through setSwipeActionListener. The three
			// events at the end of this class call this method with their shared implementor when
			// a handler is first added, and with null once the last handler is removed. Direct
			// calls and event subscriptions therefore both go through this one method.
			if (id_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_ == IntPtr.Zero)
				id_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeActionListener", "(Lcom/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener;)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter? __result;
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallObjectMethod (Handle, id_setSwipeActionListener_Lcom_calrario_swipeactionadapter_SwipeActionAdapter_SwipeActionListener_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeActionListener", "(Lcom/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener;)Lcom/calrario/swipeactionadapter/SwipeActionAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
			// The listener wrapper stays reachable until the Java call returns.
			GC.KeepAlive (p0);
			return __result;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/interface[@name='SwipeActionAdapter.SwipeActionListener']"
		[Register ("com/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener", DoNotGenerateAcw=true)]
		internal class ISwipeActionListenerInvoker : global::Java.Lang.Object, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener {
			/// <summary>
			/// The invoker wraps a Java object that implements the listener interface. This is the
			/// interface's Java class, looked up once when the type initializes; only Validate uses
			/// it, to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener");

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. Method IDs are
			/// resolved against it, which is why they are cached per instance rather than
			/// statically.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as ISwipeActionListener through Java.Lang.Object.GetObject, with the
			/// given ownership transfer.
			/// </summary>
			public static global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose Java object does not implement the listener interface. It
			/// throws InvalidCastException naming the actual class, before the base constructor can
			/// wrap the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.calrario.swipeactionadapter.SwipeActionAdapter.SwipeActionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference and zeroes it before base disposal.
			/// A second Dispose then finds zero and does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so a mismatched handle fails before
			/// any invoker state exists.
			/// </summary>
			public ISwipeActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global one so it
				// outlives this call, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The threshold class is the object's own Java class. The three methods below always
			/// make virtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISwipeActionListenerInvoker); }
			}

			static Delegate? cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_;
#pragma warning disable 0169
			static Delegate GetHasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler ()
			{
				if (cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ == null)
					cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_HasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_);
				return cb_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_;
			}

			/// <summary>
			/// Target of the connector named by the interface's Register attribute. Java calls to
			/// hasActions on a managed listener, such as the implementor below, arrive here, and
			/// the int and wrapped direction go to the managed HasActions.
			/// </summary>
			static bool n_HasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Calrario.Swipeactionadapter.SwipeDirection p1 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeDirection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				return __this.HasActions (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance-level cache, since the ID belongs to this object's concrete class.
			/// </summary>
			IntPtr id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_;
			public unsafe bool HasActions (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection p1)
			{
				if (id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ == IntPtr.Zero)
					id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "hasActions", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual call on the Java listener; the bool comes back unchanged.
				return JNIEnv.CallBooleanMethod (Handle, id_hasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_, __args);
			}

			static Delegate? cb_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_;
#pragma warning disable 0169
			static Delegate GetOnSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_Handler ()
			{
				if (cb_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ == null)
					cb_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_);
				return cb_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_;
			}

			/// <summary>
			/// Java-to-managed path for onSwipe. Both arrays are converted to managed arrays, the
			/// managed OnSwipe runs, and any changes are written back into the Java arrays; null
			/// arrays are skipped.
			/// </summary>
			static void n_OnSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
				global::Com.Calrario.Swipeactionadapter.SwipeDirection[] p1 = (global::Com.Calrario.Swipeactionadapter.SwipeDirection[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Calrario.Swipeactionadapter.SwipeDirection));
				__this.OnSwipe (p0, p1);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			IntPtr id_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_;
			public unsafe void OnSwipe (int[]? p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection[]? p1)
			{
				if (id_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ == IntPtr.Zero)
					id_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "onSwipe", "([I[Lcom/calrario/swipeactionadapter/SwipeDirection;)V");
				// Sends two managed arrays to a Java listener as new Java arrays and copies their
				// contents back afterwards. Example: p0 = {2, 7} becomes a Java int[2]; if the
				// listener writes 0 to element 1, p0 ends as {2, 0}.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_, __args);
				// Copy-back, then release of each local Java array. A null managed array produced
				// no Java array and is skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate? cb_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_;
#pragma warning disable 0169
			static Delegate GetShouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler ()
			{
				if (cb_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_ == null)
					cb_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_ShouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_);
				return cb_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_;
			}

			/// <summary>
			/// Java-to-managed path for shouldDismiss, shaped like the hasActions one above.
			/// </summary>
			static bool n_ShouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener __this = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Calrario.Swipeactionadapter.SwipeDirection p1 = global::Java.Lang.Object.GetObject<global::Com.Calrario.Swipeactionadapter.SwipeDirection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				return __this.ShouldDismiss (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_;
			public unsafe bool ShouldDismiss (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection p1)
			{
				// Asks the Java listener with the int and direction pair, caching the method ID on
				// this instance.
				if (id_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_ == IntPtr.Zero)
					id_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "shouldDismiss", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallBooleanMethod (Handle, id_shouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_, __args);
			}
		}

		/// <summary>
		/// Event data for the Swipe event. It holds references to the two arrays the callback
		/// received, so a handler that edits their elements edits those arrays. When the call came
		/// from Java, n_OnSwipe then writes the edits back to the Java arrays.
		/// </summary>
		public class SwipeEventArgs : global::System.EventArgs {

			int[]? p0;
			global::Com.Calrario.Swipeactionadapter.SwipeDirection[]? p1;

			public SwipeEventArgs (int[]? p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection[]? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public int[]? P0 {
				get { return p0; }
			}

			public global::Com.Calrario.Swipeactionadapter.SwipeDirection[]? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event data for ShouldDismiss. Handled is its only writable member and carries the
		/// handler's answer back to the implementor.
		/// </summary>
		public class ShouldDismissEventArgs : global::System.EventArgs {

			public ShouldDismissEventArgs (bool handled, int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// The field initializer runs before the constructor body, which then overwrites
			/// handled with the passed value.
			/// </summary>
			bool handled = false;
			int p0;
			global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1;

			public bool Handled {
				get { return handled; } set { handled = value; }
			}

			public int P0 {
				get { return p0; }
			}

			public global::Com.Calrario.Swipeactionadapter.SwipeDirection? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Event data for HasActionsEvent, built the same way as ShouldDismissEventArgs; Handled
		/// again carries the answer back.
		/// </summary>
		public class HasActionsEventArgs : global::System.EventArgs {

			public HasActionsEventArgs (bool handled, int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}

			bool handled = false;
			int p0;
			global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1;

			public bool Handled {
				get { return handled; } set { handled = value; }
			}

			public int P0 {
				get { return p0; }
			}

			public global::Com.Calrario.Swipeactionadapter.SwipeDirection? P1 {
				get { return p1; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/interface[@name='SwipeActionAdapter.SwipeActionListener']"
		[Register ("com/calrario/swipeactionadapter/SwipeActionAdapter$SwipeActionListener", "", "Com.Calrario.Swipeactionadapter.SwipeActionAdapter/ISwipeActionListenerInvoker")]
		public interface ISwipeActionListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/interface[@name='SwipeActionAdapter.SwipeActionListener']/method[@name='hasActions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.calrario.swipeactionadapter.SwipeDirection']]"
			[Register ("hasActions", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z", "GetHasActions_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler:Com.Calrario.Swipeactionadapter.SwipeActionAdapter/ISwipeActionListenerInvoker, Binding_SwipeActionAdapter")]
			bool HasActions (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/interface[@name='SwipeActionAdapter.SwipeActionListener']/method[@name='onSwipe' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='com.calrario.swipeactionadapter.SwipeDirection[]']]"
			[Register ("onSwipe", "([I[Lcom/calrario/swipeactionadapter/SwipeDirection;)V", "GetOnSwipe_arrayIarrayLcom_calrario_swipeactionadapter_SwipeDirection_Handler:Com.Calrario.Swipeactionadapter.SwipeActionAdapter/ISwipeActionListenerInvoker, Binding_SwipeActionAdapter")]
			void OnSwipe (int[]? p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection[]? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionAdapter']/interface[@name='SwipeActionAdapter.SwipeActionListener']/method[@name='shouldDismiss' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.calrario.swipeactionadapter.SwipeDirection']]"
			[Register ("shouldDismiss", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z", "GetShouldDismiss_ILcom_calrario_swipeactionadapter_SwipeDirection_Handler:Com.Calrario.Swipeactionadapter.SwipeActionAdapter/ISwipeActionListenerInvoker, Binding_SwipeActionAdapter")]
			bool ShouldDismiss (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1);

		}

		/// <summary>
		/// Listener implemented in managed code. Its registered Java class forwards hasActions,
		/// onSwipe and shouldDismiss here, and each becomes a call to the matching handler field,
		/// with sender as the source.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/calrario/swipeactionadapter/SwipeActionAdapter_SwipeActionListenerImplementor")]
		internal sealed class ISwipeActionListenerImplementor : global::Java.Lang.Object, ISwipeActionListener {
			
			/// <summary>
			/// The adapter that created this implementor, passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Handler fields that the adapter's event accessors fill and empty; any of them may be
			/// null.
			/// </summary>
			public EventHandler<HasActionsEventArgs>? HasActionsHandler;
			public EventHandler<SwipeEventArgs>? OnSwipeHandler;
			public EventHandler<ShouldDismissEventArgs>? ShouldDismissHandler;

			/// <summary>
			/// Creates the Java counterpart through its no-argument constructor and takes ownership
			/// of the returned local reference.
			/// </summary>
			public ISwipeActionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/calrario/swipeactionadapter/SwipeActionAdapter_SwipeActionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Returns false when no handler is attached. Otherwise the event args start with
			/// Handled set to true, so a handler that leaves it alone gives true and one that sets
			/// it to false gives false. With several handlers, the multicast delegate runs them in
			/// order on the same args, so the last write to Handled wins.
			/// </summary>
			public bool HasActions (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1)
			{
				// The field is copied to a local, so a removal between the null check and the call
				// cannot leave a null delegate to invoke.
				var __h = HasActionsHandler;
				if (__h == null)
					return false;
				var __e = new HasActionsEventArgs (true, p0, p1);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// With no handler the swipe is ignored; otherwise the arrays are passed to
			/// SwipeEventArgs as they are.
			/// </summary>
			public void OnSwipe (int[]? p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection[]? p1)
			{
				var __h = OnSwipeHandler;
				if (__h != null)
					__h (sender, new SwipeEventArgs (p0, p1));
			}

			/// <summary>
			/// Same rule as HasActions: false with no handler, otherwise whatever Handled value the
			/// handlers leave, starting from true.
			/// </summary>
			public bool ShouldDismiss (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection? p1)
			{
				var __h = ShouldDismissHandler;
				if (__h == null)
					return false;
				var __e = new ShouldDismissEventArgs (true, p0, p1);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True only when all three handler fields are null. The event removers use it to
			/// decide when to detach the listener from the adapter.
			/// </summary>
			internal static bool __IsEmpty (ISwipeActionListenerImplementor value)
			{
				return value.HasActionsHandler == null && value.OnSwipeHandler == null && value.ShouldDismissHandler == null;
			}
		}

		/// <summary>
		/// A single weak reference shared by all three events, so they reuse one implementor and
		/// one installed listener. Being weak, it does not by itself keep the implementor alive on
		/// the managed side.
		/// </summary>
		WeakReference? weak_implementor_SetSwipeActionListener;

		/// <summary>
		/// Factory handed to EventHelper; it passes this adapter as the sender for later callbacks.
		/// </summary>
		ISwipeActionListenerImplementor __CreateISwipeActionListenerImplementor ()
		{
			return new ISwipeActionListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler reuses the implementor held by the weak field. If there is none,
		/// EventHelper creates one and installs it through SetSwipeActionListener. The handler is
		/// then appended to HasActionsHandler.
		/// </summary>
		public event EventHandler<HasActionsEventArgs> HasActionsEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor>(
						ref weak_implementor_SetSwipeActionListener,
						__CreateISwipeActionListenerImplementor,
						__v => SetSwipeActionListener (__v),
						__h => __h.HasActionsHandler += value);
			}
			// Removing a handler takes it off HasActionsHandler. When __IsEmpty reports no
			// handlers left on any of the three events, SetSwipeActionListener(null) detaches the
			// listener from the Java adapter.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor>(
						ref weak_implementor_SetSwipeActionListener,
						global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor.__IsEmpty,
						__v => SetSwipeActionListener (null),
						__h => __h.HasActionsHandler -= value);
			}
		}

		/// <summary>
		/// Same mechanism for OnSwipeHandler, so subscribing to Swipe after HasActionsEvent reuses
		/// the implementor already installed. Example: add HasActionsEvent, add Swipe, remove
		/// HasActionsEvent; OnSwipeHandler is still set, __IsEmpty is false, and the listener stays
		/// installed.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swipe {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor>(
						ref weak_implementor_SetSwipeActionListener,
						__CreateISwipeActionListenerImplementor,
						__v => SetSwipeActionListener (__v),
						__h => __h.OnSwipeHandler += value);
			}
			// Detaches the listener only when this removal leaves all three handler fields empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor>(
						ref weak_implementor_SetSwipeActionListener,
						global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor.__IsEmpty,
						__v => SetSwipeActionListener (null),
						__h => __h.OnSwipeHandler -= value);
			}
		}

		/// <summary>
		/// Same mechanism for ShouldDismissHandler. Its handlers' final Handled value becomes the
		/// bool returned to Java shouldDismiss.
		/// </summary>
		public event EventHandler<ShouldDismissEventArgs> ShouldDismiss {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor>(
						ref weak_implementor_SetSwipeActionListener,
						__CreateISwipeActionListenerImplementor,
						__v => SetSwipeActionListener (__v),
						__h => __h.ShouldDismissHandler += value);
			}
			// Clears the Java listener with null once the last handler of any of the three events
			// is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListener, global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor>(
						ref weak_implementor_SetSwipeActionListener,
						global::Com.Calrario.Swipeactionadapter.SwipeActionAdapter.ISwipeActionListenerImplementor.__IsEmpty,
						__v => SetSwipeActionListener (null),
						__h => __h.ShouldDismissHandler -= value);
			}
		}
	}
#pragma warning restore CS0108
#pragma warning restore CS0114
#pragma warning restore CS0109
}
