/*
 * Plain data holder for per-name instance counts, a running total and a sorted list.
 */
using System.Collections.Generic;
using UnityEngine;

public class LeakCounter
{
    public Dictionary<string, int> objectInstances = new Dictionary<string, int>();
    public int allCounters = 0;

    public List<KeyValuePair<string, int>> sortedObjectInstances = null;
}
