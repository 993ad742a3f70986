/*
 * Scene build indices; BootScene is never assigned, so it defaults to 0.
 */
using UnityEngine;

public class SceneIndex
{
    public static int BootScene;
    public static int EmptyScene = 1;
    public static int MainScene = 2;
    public static int Battle = 3;
}
