/*
 * Computes the seconds left in the local day and builds DateTime values from the local clock or
 * from ticks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using Spine;
using DG.Tweening;

public class DateTimeHelper{
    public static int TimeEndOfDay()
    {
        DateTime timeNow = GetTimeNow();
        DateTime endOfDay = new DateTime(timeNow.Year, timeNow.Month, timeNow.Day, 23, 59, 59, 999);

        // At 23:00:00.000 the span is 59 min 59.999 s, and the int cast truncates it to 3599
        // seconds.
        return (int)(endOfDay - timeNow).TotalSeconds;
    }

    public static DateTime GetTimeNow()
    {
        return DateTime.Now;
    }

    public static DateTime GetTimeNow(long ticks)
    {
        return new DateTime(ticks);
    }
}
