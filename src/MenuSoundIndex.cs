/// <summary>
/// Names the menu sounds; each name is also its clip's file name under Resources/Sound.
/// </summary>
public enum MenuSoundIndex
{
    CLICK,
    BACK
}
