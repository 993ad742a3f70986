using System;
using UnityEngine;

public class View : MonoBehaviour
{
    void Awake()
    {
        // Registers under the ViewIndex of the class's name; every view starts hidden.
        ViewManager.views[Enum.Parse<ViewIndex>(GetType().Name)] = this;
        gameObject.SetActive(false);
    }

    public virtual void Setup(ViewParams viewParams)
    {
    }

    public virtual bool PreWalkIn()
    {
        return true;
    }

    public virtual void WalkedIn()
    {
    }
}
