// Stand-in for Android's android.widget.BaseAdapter, which can't be had here: a plain class that a caller can make.
package android.widget;

public class BaseAdapter {
}
