/// <summary>
/// Holds the sound and music switches, both on until something changes them.
/// </summary>
public class DataManager : Singleton<DataManager>
{
    public bool isSoundOn = true;
    public bool isMusicOn = true;
}
