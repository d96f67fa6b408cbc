// The library's short example: a host wraps its adapter, attaches its list, sets backgrounds and tuning, listens to
// swipes, then plays one swipe as the Java list would. Everything printed comes back from the JVM.
using System;
using System.Linq;
using System.Reflection;
using Android.Widget;
using Com.Calrario.Swipeactionadapter;

var list = new ListView ();
var adapter = new SwipeActionAdapter (new BaseAdapter ());
adapter.SetListView (list)!
	.AddBackground (SwipeDirection.DirectionFarLeft, 1)!
	.AddBackground (SwipeDirection.DirectionNormalRight, 2)!
	.SetFadeOut (true)!
	.SetFarSwipeFraction (0.75f);

adapter.HasActionsEvent += (sender, e) => e.Handled = e.P1!.IsLeft || e.P1.IsRight;
adapter.ShouldDismiss += (sender, e) => e.Handled = e.P1!.IsLeft;
adapter.Swipe += (sender, e) => {
	for (int i = 0; i < e.P0!.Length; i++)
		Console.WriteLine ($"swiped row {e.P0 [i]} {Name (e.P1! [i])}: IsLeft {e.P1 [i].IsLeft}, IsRight {e.P1 [i].IsRight}");
};

var direction = SwipeDirection.DirectionFarLeft;
Console.WriteLine ($"HasActions (1, {Name (direction)}): {adapter.HasActions (1, direction)}");
Console.WriteLine ($"OnPreAction (list, 1, {Name (direction)}): {adapter.OnPreAction (list, 1, direction)}");
adapter.OnAction (list, new [] { 1, 4 }, new [] { direction, SwipeDirection.DirectionNormalRight });

// The name of the SwipeDirection property that gives back this Java constant.
static string Name (SwipeDirection direction) =>
	typeof (SwipeDirection).GetProperties (BindingFlags.Public | BindingFlags.Static)
		.First (p => p.PropertyType == typeof (SwipeDirection) && p.GetValue (null) == direction).Name;
