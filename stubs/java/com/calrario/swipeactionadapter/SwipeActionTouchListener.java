// Stand-in for the bound Java list library's SwipeActionTouchListener, which can't be had here: it holds only the
// ActionCallbacks interface that SwipeActionAdapter implements.
package com.calrario.swipeactionadapter;

import android.widget.ListView;

public class SwipeActionTouchListener {
    public interface ActionCallbacks {
        boolean hasActions(int position, SwipeDirection direction);

        boolean onPreAction(ListView listView, int position, SwipeDirection direction);

        void onAction(ListView listView, int[] positions, SwipeDirection[] directions);
    }
}
