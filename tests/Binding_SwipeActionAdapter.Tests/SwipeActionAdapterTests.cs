/*
 * Tests the bound SwipeActionAdapter from C#: wrapping a BaseAdapter, chained setters, the
 * protected background map and listener field reached through a subclass, and the two ways to get
 * callbacks, a listener object or C# events. Subclass exposes the protected fields so the tests
 * can check what the Java side holds, and Listener records the arrays passed to OnSwipe. The event
 * test adds and removes handlers to show when a listener is installed and when it is cleared.
 */
using System;
using System.Collections;
using Android.Widget;
using Com.Calrario.Swipeactionadapter;
using Xunit;

namespace Binding_SwipeActionAdapter.Tests {

	public class SwipeActionAdapterTests {

		// A C# subclass of the adapter, as an app writes one to reach the protected fields.
		class Subclass : SwipeActionAdapter {
			public Subclass (BaseAdapter adapter) : base (adapter) {}

			/// <summary>
			/// The getter and setter go straight to the protected field, so a map set here is the
			/// one the next AddBackground writes into.
			/// </summary>
			public IDictionary Backgrounds {
				get { return MBackgroundResIds; }
				set { MBackgroundResIds = value; }
			}

			/// <summary>
			/// Lets the event test see whether adding or removing handlers has set or cleared the
			/// listener field.
			/// </summary>
			public ISwipeActionListener? Listener {
				get { return MSwipeActionListener; }
			}
		}

		/// <summary>
		/// Derives from Java.Lang.Object so the Java adapter can hold it and call it as its
		/// listener.
		/// </summary>
		class Listener : Java.Lang.Object, SwipeActionAdapter.ISwipeActionListener {
			public int []? Positions;
			public SwipeDirection []? Directions;

			/// <summary>
			/// Answers true only for row 2 swiped normal right, so row 3 in the same direction
			/// gives false.
			/// </summary>
			public bool HasActions (int p0, SwipeDirection? p1) => p0 == 2 && p1 == SwipeDirection.DirectionNormalRight;

			/// <summary>
			/// p1 is taken to be non-null; far left and normal left give true, every other
			/// direction false.
			/// </summary>
			public bool ShouldDismiss (int p0, SwipeDirection? p1) => p1!.IsLeft;

			public void OnSwipe (int []? p0, SwipeDirection []? p1)
			{
				Positions = p0;
				Directions = p1;
			}
		}

		[Fact]
		public void WrapsAnAdapterAndGivesBackTheListViewItWasGiven ()
		{
			var list = new ListView ();
			var adapter = new SwipeActionAdapter (new BaseAdapter ());
			// SetListView returns the adapter itself, so calls can chain.
			Assert.Same (adapter, adapter.SetListView (list));
			Assert.Same (list, adapter.ListView);
		}

		[Fact]
		public void SubclassReadsAndReplacesTheBackgroundLayouts ()
		{
			var adapter = new Subclass (new BaseAdapter ());
			Assert.Same (adapter, adapter.AddBackground (SwipeDirection.DirectionFarLeft, 10)!.AddBackground (SwipeDirection.DirectionNormalRight, 20));
			var backgrounds = adapter.Backgrounds;
			Assert.Equal (2, backgrounds.Count);
			Assert.Equal (10, backgrounds [SwipeDirection.DirectionFarLeft]);
			Assert.Equal (20, backgrounds [SwipeDirection.DirectionNormalRight]);

			// Replacing the map drops the first two entries, and the AddBackground after it lands
			// in the new map, leaving 30 and 40.
			adapter.Backgrounds = new Hashtable { [SwipeDirection.DirectionNeutral] = 30 };
			adapter.AddBackground (SwipeDirection.DirectionFarRight, 40);
			backgrounds = adapter.Backgrounds;
			Assert.Equal (2, backgrounds.Count);
			Assert.Equal (30, backgrounds [SwipeDirection.DirectionNeutral]);
			Assert.Equal (40, backgrounds [SwipeDirection.DirectionFarRight]);

			// Changes made in place reach the Java map.
			backgrounds [SwipeDirection.DirectionNeutral] = 50;
			backgrounds.Remove (SwipeDirection.DirectionFarRight);
			backgrounds = adapter.Backgrounds;
			// Setting neutral to 50 and removing far right leaves exactly one entry.
			Assert.Single (backgrounds);
			Assert.Equal (50, backgrounds [SwipeDirection.DirectionNeutral]);
		}

		[Fact]
		public void TuningSettersChainAndFractionsOutsideZeroToOneAreRefused ()
		{
			var adapter = new SwipeActionAdapter (new BaseAdapter ());
			// 1 is accepted, so the upper end of the range is inclusive.
			Assert.Same (adapter, adapter.SetFadeOut (true)!.SetFixedBackgrounds (true)!.SetDimBackgrounds (false)!.SetNormalSwipeFraction (0.25f)!.SetFarSwipeFraction (1f));
			// The Java IllegalArgumentException arrives as a Java.Lang.Throwable whose Message
			// carries the Java class name.
			var refused = Assert.Throws<Java.Lang.Throwable> (() => adapter.SetFarSwipeFraction (1.5f));
			Assert.Contains ("java.lang.IllegalArgumentException", refused.Message);
			Assert.Throws<Java.Lang.Throwable> (() => adapter.SetNormalSwipeFraction (-0.1f));
		}

		[Fact]
		public void ListenerAnswersTheQuestionsAndReceivesTheSwipedRows ()
		{
			var list = new ListView ();
			var adapter = new Subclass (new BaseAdapter ());
			// With no listener set, both callbacks answer false.
			Assert.False (adapter.HasActions (2, SwipeDirection.DirectionNormalRight));
			Assert.False (adapter.OnPreAction (list, 2, SwipeDirection.DirectionFarLeft));

			var listener = new Listener ();
			adapter.SetSwipeActionListener (listener);
			Assert.Same (listener, adapter.Listener);
			Assert.True (adapter.HasActions (2, SwipeDirection.DirectionNormalRight));
			Assert.False (adapter.HasActions (3, SwipeDirection.DirectionNormalRight));
			// OnPreAction answers with the listener's ShouldDismiss, not HasActions: row 2 far
			// left gives true through IsLeft, though HasActions would say false for it.
			Assert.True (adapter.OnPreAction (list, 2, SwipeDirection.DirectionFarLeft));
			Assert.False (adapter.OnPreAction (list, 2, SwipeDirection.DirectionFarRight));
			// OnAction hands both arrays to the listener's OnSwipe, which keeps them for the
			// checks below.
			adapter.OnAction (list, new [] { 1, 4 }, new [] { SwipeDirection.DirectionFarLeft, SwipeDirection.DirectionNormalRight });
			Assert.Equal (new [] { 1, 4 }, listener.Positions);
			Assert.Equal (new [] { SwipeDirection.DirectionFarLeft, SwipeDirection.DirectionNormalRight }, listener.Directions);
		}

		[Fact]
		public void EventsAnswerThroughTheirHandlersUntilTheLastIsRemoved ()
		{
			var list = new ListView ();
			var adapter = new Subclass (new BaseAdapter ());
			object? sender = null;
			SwipeActionAdapter.SwipeEventArgs? swiped = null;
			EventHandler<SwipeActionAdapter.SwipeEventArgs> swipe = (s, e) => (sender, swiped) = (s, e);
			adapter.Swipe += swipe;
			adapter.OnAction (list, new [] { 3 }, new [] { SwipeDirection.DirectionFarRight });
			// Handlers receive the adapter as sender.
			Assert.Same (adapter, sender);
			Assert.Equal (new [] { 3 }, swiped!.P0);
			Assert.Equal (new [] { SwipeDirection.DirectionFarRight }, swiped.P1);
			// A callback with no handler of its own answers false.
			Assert.False (adapter.HasActions (3, SwipeDirection.DirectionFarRight));
			Assert.False (adapter.OnPreAction (list, 3, SwipeDirection.DirectionFarRight));

			// leave never sets Handled and OnPreAction still answers true, so the ShouldDismiss
			// arguments start out with Handled true; refuse sets it false.
			EventHandler<SwipeActionAdapter.ShouldDismissEventArgs> leave = (s, e) => {};
			EventHandler<SwipeActionAdapter.ShouldDismissEventArgs> refuse = (s, e) => e.Handled = false;
			adapter.ShouldDismiss += leave;
			Assert.True (adapter.OnPreAction (list, 3, SwipeDirection.DirectionFarRight));
			adapter.ShouldDismiss -= leave;
			adapter.ShouldDismiss += refuse;
			Assert.False (adapter.OnPreAction (list, 3, SwipeDirection.DirectionFarRight));

			// The answer is whatever the handler leaves in Handled: row 3 far right gives true,
			// row 4 gives false.
			EventHandler<SwipeActionAdapter.HasActionsEventArgs> onlyThree = (s, e) => e.Handled = e.P0 == 3 && e.P1 == SwipeDirection.DirectionFarRight;
			adapter.HasActionsEvent += onlyThree;
			Assert.True (adapter.HasActions (3, SwipeDirection.DirectionFarRight));
			Assert.False (adapter.HasActions (4, SwipeDirection.DirectionFarRight));

			// The listener stays while any handler is left.
			adapter.Swipe -= swipe;
			adapter.HasActionsEvent -= onlyThree;
			Assert.NotNull (adapter.Listener);
			// refuse is still attached, so the answer stays false.
			Assert.False (adapter.OnPreAction (list, 3, SwipeDirection.DirectionFarRight));
			adapter.ShouldDismiss -= refuse;
			Assert.Null (adapter.Listener);
		}

		[Fact]
		public void OnActionCopiesBackWhatTheHandlerWroteAndPassesNullArraysAsNull ()
		{
			var adapter = new SwipeActionAdapter (new BaseAdapter ());
			SwipeActionAdapter.SwipeEventArgs? swiped = null;
			// Writes into the arrays only when they are non-null, since the second call passes
			// nulls.
			adapter.Swipe += (s, e) => {
				swiped = e;
				if (e.P0 != null) {
					e.P0 [0] = 7;
					e.P1! [0] = SwipeDirection.DirectionNeutral;
				}
			};
			var positions = new [] { 1 };
			var directions = new [] { SwipeDirection.DirectionFarLeft };
			adapter.OnAction (null, positions, directions);
			// Writes made by the handler show up in the caller's own arrays after OnAction
			// returns.
			Assert.Equal (7, positions [0]);
			// Same checks identity: the caller's array holds the very DirectionNeutral object the
			// handler wrote.
			Assert.Same (SwipeDirection.DirectionNeutral, directions [0]);

			// Null arrays reach the handler as null P0 and P1 rather than as empty arrays.
			adapter.OnAction (null, null!, null!);
			Assert.Null (swiped!.P0);
			Assert.Null (swiped.P1);
		}
	}
}
