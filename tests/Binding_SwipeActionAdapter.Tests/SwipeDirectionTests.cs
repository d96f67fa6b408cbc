/*
 * Checks that SwipeDirection values come from the Java enum: the order Values returns, lookup by
 * the Java constant name, the IsLeft and IsRight flags, and the error for an unknown name.
 */
using System.Linq;
using Com.Calrario.Swipeactionadapter;
using Xunit;

namespace Binding_SwipeActionAdapter.Tests {

	public class SwipeDirectionTests {

		[Fact]
		public void DirectionsComeFromJavaAndAnUnknownNameThrows ()
		{
			var values = SwipeDirection.Values ();
			Assert.Equal (new [] { SwipeDirection.DirectionFarLeft, SwipeDirection.DirectionFarRight, SwipeDirection.DirectionNeutral, SwipeDirection.DirectionNormalLeft, SwipeDirection.DirectionNormalRight }, values);
			Assert.Equal (values, SwipeDirection.AllDirections);
			Assert.Same (SwipeDirection.DirectionNormalLeft, SwipeDirection.ValueOf ("DIRECTION_NORMAL_LEFT"));
			// Only the two left directions are IsLeft and only the two right ones IsRight; neutral
			// is neither.
			Assert.Equal (new [] { true, false, false, true, false }, values.Select (d => d.IsLeft));
			Assert.Equal (new [] { false, true, false, false, true }, values.Select (d => d.IsRight));
			var unknown = Assert.Throws<Java.Lang.Throwable> (() => SwipeDirection.ValueOf ("NOPE"));
			Assert.Contains ("java.lang.IllegalArgumentException", unknown.Message);
		}
	}
}
