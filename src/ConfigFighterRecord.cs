/// <summary>
/// One fighter record, holding only the trimmed name of an image.
/// </summary>
public class ConfigFighterRecord
{
    public string image;
}
