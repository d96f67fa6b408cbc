using System;
using Android.Runtime;

namespace Com.Calrario.Swipeactionadapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionTouchListener']"
	[global::Android.Runtime.Register ("com/calrario/swipeactionadapter/SwipeActionTouchListener", DoNotGenerateAcw=true)]
	public partial class SwipeActionTouchListener : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionTouchListener']/interface[@name='SwipeActionTouchListener.ActionCallbacks']"
		[Register ("com/calrario/swipeactionadapter/SwipeActionTouchListener$ActionCallbacks", "", "")]
		public interface IActionCallbacks : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionTouchListener']/interface[@name='SwipeActionTouchListener.ActionCallbacks']/method[@name='hasActions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.calrario.swipeactionadapter.SwipeDirection']]"
			[Register ("hasActions", "(ILcom/calrario/swipeactionadapter/SwipeDirection;)Z", "")]
			bool HasActions (int p0, global::Com.Calrario.Swipeactionadapter.SwipeDirection p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionTouchListener']/interface[@name='SwipeActionTouchListener.ActionCallbacks']/method[@name='onPreAction' and count(parameter)=3 and parameter[1][@type='android.widget.ListView'] and parameter[2][@type='int'] and parameter[3][@type='com.calrario.swipeactionadapter.SwipeDirection']]"
			[Register ("onPreAction", "(Landroid/widget/ListView;ILcom/calrario/swipeactionadapter/SwipeDirection;)Z", "")]
			bool OnPreAction (global::Android.Widget.ListView? p0, int p1, global::Com.Calrario.Swipeactionadapter.SwipeDirection p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.swipeactionadapter']/class[@name='SwipeActionTouchListener']/interface[@name='SwipeActionTouchListener.ActionCallbacks']/method[@name='onAction' and count(parameter)=3 and parameter[1][@type='android.widget.ListView'] and parameter[2][@type='int[]'] and parameter[3][@type='com.calrario.swipeactionadapter.SwipeDirection[]']]"
			[Register ("onAction", "(Landroid/widget/ListView;[I[Lcom/calrario/swipeactionadapter/SwipeDirection;)V", "")]
			void OnAction (global::Android.Widget.ListView? p0, int[] p1, global::Com.Calrario.Swipeactionadapter.SwipeDirection[] p2);

		}
	}
}
