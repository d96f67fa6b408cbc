// Stand-in for Android's android.widget.ListView, which can't be had here: a plain class that a caller can make.
package android.widget;

public class ListView extends AbsListView {
}
