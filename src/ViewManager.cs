/*
 * Keeps the views registered by type name and a stack of opened views, whose top is the one shown.
 * Every switch hides what it leaves, then shows the new top through Setup, PreWalkIn and WalkedIn,
 * and finally runs the callback.
 */
using System;
using System.Collections.Generic;

public static class ViewManager
{
    public static Dictionary<ViewIndex, View> views = new Dictionary<ViewIndex, View>();
    public static Stack<View> stack = new Stack<View>();

    public static View Top => stack.Count > 0 ? stack.Peek() : null;

    public static void SwitchView(ViewIndex index, ViewParams viewParams = null, Action callback = null)
    {
        if (Top != null)
        {
            Top.gameObject.SetActive(false);
        }
        stack.Push(views[index]);
        ShowTop(viewParams, callback);
    }

    public static void SwitchPrevious(ViewParams viewParams, Action callback)
    {
        // Needs at least two views on the stack: Pop throws when the stack is empty, and ShowTop's
        // Peek throws when the pop leaves no view.
        stack.Pop().gameObject.SetActive(false);
        ShowTop(viewParams, callback);
    }

    public static void BackEmptyWithView(ViewIndex index, ViewParams viewParams = null, Action callback = null)
    {
        foreach (View view in stack)
        {
            view.gameObject.SetActive(false);
        }
        stack.Clear();
        stack.Push(views[index]);
        ShowTop(viewParams, callback);
    }

    static void ShowTop(ViewParams viewParams, Action callback)
    {
        View view = stack.Peek();
        view.Setup(viewParams);
        // A view whose PreWalkIn returns false stays pushed but hidden, and the callback still
        // runs.
        if (view.PreWalkIn())
        {
            view.gameObject.SetActive(true);
            view.WalkedIn();
        }
        callback?.Invoke();
    }
}
