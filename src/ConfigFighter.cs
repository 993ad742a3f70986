/// <summary>
/// Holds fighter config records; ConfigDataManager fills it with one record per line.
/// </summary>
public class ConfigFighter
{
    public ConfigFighterRecord[] records;
}
