// Stand-in for the bound Java list library's SwipeDirection, which can't be had here; written from its callers in src/.
package com.calrario.swipeactionadapter;

import java.util.Arrays;
import java.util.List;

public enum SwipeDirection {
    DIRECTION_FAR_LEFT, DIRECTION_FAR_RIGHT, DIRECTION_NEUTRAL, DIRECTION_NORMAL_LEFT, DIRECTION_NORMAL_RIGHT;

    public static List<SwipeDirection> getAllDirections() {
        return Arrays.asList(values());
    }

    public boolean isLeft() {
        return this == DIRECTION_FAR_LEFT || this == DIRECTION_NORMAL_LEFT;
    }

    public boolean isRight() {
        return this == DIRECTION_FAR_RIGHT || this == DIRECTION_NORMAL_RIGHT;
    }
}
