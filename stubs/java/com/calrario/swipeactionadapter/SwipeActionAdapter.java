// Stand-in for the bound Java list library's SwipeActionAdapter, which can't be had here; written from its callers in
// src/: it keeps the backgrounds, the list view, the flags, the fractions and the listener, and asks the listener.
package com.calrario.swipeactionadapter;

import android.widget.AbsListView;
import android.widget.BaseAdapter;
import android.widget.ListView;
import java.util.HashMap;

public class SwipeActionAdapter extends DecoratorAdapter implements SwipeActionTouchListener.ActionCallbacks {
    protected HashMap<SwipeDirection, Integer> mBackgroundResIds = new HashMap<>();
    protected SwipeActionListener mSwipeActionListener;
    private AbsListView mListView;
    private boolean mFadeOut;
    private boolean mFixedBackgrounds;
    private boolean mDimBackgrounds;
    private float mNormalSwipeFraction;
    private float mFarSwipeFraction;

    public SwipeActionAdapter(BaseAdapter baseAdapter) {
        super(baseAdapter);
    }

    public SwipeActionAdapter addBackground(SwipeDirection key, int resId) {
        mBackgroundResIds.put(key, resId);
        return this;
    }

    public SwipeActionAdapter setListView(ListView listView) {
        mListView = listView;
        return this;
    }

    public AbsListView getListView() {
        return mListView;
    }

    public SwipeActionAdapter setFadeOut(boolean fadeOut) {
        mFadeOut = fadeOut;
        return this;
    }

    public SwipeActionAdapter setFixedBackgrounds(boolean fixedBackgrounds) {
        mFixedBackgrounds = fixedBackgrounds;
        return this;
    }

    public SwipeActionAdapter setDimBackgrounds(boolean dimBackgrounds) {
        mDimBackgrounds = dimBackgrounds;
        return this;
    }

    public SwipeActionAdapter setNormalSwipeFraction(float normalSwipeFraction) {
        mNormalSwipeFraction = fraction(normalSwipeFraction);
        return this;
    }

    public SwipeActionAdapter setFarSwipeFraction(float farSwipeFraction) {
        mFarSwipeFraction = fraction(farSwipeFraction);
        return this;
    }

    private static float fraction(float value) {
        if (!(value >= 0 && value <= 1))
            throw new IllegalArgumentException("Must be a float between 0 and 1: " + value);
        return value;
    }

    public SwipeActionAdapter setSwipeActionListener(SwipeActionListener listener) {
        mSwipeActionListener = listener;
        return this;
    }

    @Override
    public boolean hasActions(int position, SwipeDirection direction) {
        return mSwipeActionListener != null && mSwipeActionListener.hasActions(position, direction);
    }

    @Override
    public boolean onPreAction(ListView listView, int position, SwipeDirection direction) {
        return mSwipeActionListener != null && mSwipeActionListener.shouldDismiss(position, direction);
    }

    @Override
    public void onAction(ListView listView, int[] positions, SwipeDirection[] directions) {
        if (mSwipeActionListener != null)
            mSwipeActionListener.onSwipe(positions, directions);
    }

    public interface SwipeActionListener {
        boolean hasActions(int position, SwipeDirection direction);

        boolean shouldDismiss(int position, SwipeDirection direction);

        void onSwipe(int[] positions, SwipeDirection[] directions);
    }
}
