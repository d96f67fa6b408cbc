// Stand-in for the Android.Widget classes of Xamarin's Mono.Android that src/ takes, which can't be had here: bound
// classes of the plain Java classes in stubs/java/android/widget, with a public constructor that makes the Java object.
using System;
using Android.Runtime;

namespace Android.Widget {

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw=true)]
	public class BaseAdapter : Java.Lang.Object {

		public BaseAdapter ()
		{
		}

		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw=true)]
	public class AbsListView : Java.Lang.Object {

		public AbsListView ()
		{
		}

		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw=true)]
	public class ListView : AbsListView {

		public ListView ()
		{
		}

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
