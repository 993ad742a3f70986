using System;
using System.Linq;
using UnityEngine;

public class ConfigDataManager : Singleton<ConfigDataManager>
{
    // One record a line of Resources/Config/Fighter: the name of its intro image.
    public static ConfigFighter configFighter = new ConfigFighter
    {
        records = Resources.Load<TextAsset>("Config/Fighter").text
            .Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(line => new ConfigFighterRecord { image = line.Trim() })
            .ToArray()
    };
}
