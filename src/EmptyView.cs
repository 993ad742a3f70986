/*
 * Adds nothing to the base View; PauseView passes its index when closing.
 */
using UnityEngine;

public class EmptyView : View
{
    
}
