// Stand-in for the bound Java list library's DecoratorAdapter, which can't be had here: it keeps the adapter it wraps.
package com.calrario.swipeactionadapter;

import android.widget.BaseAdapter;

public class DecoratorAdapter extends BaseAdapter {
    protected final BaseAdapter mBaseAdapter;

    public DecoratorAdapter(BaseAdapter baseAdapter) {
        mBaseAdapter = baseAdapter;
    }
}
