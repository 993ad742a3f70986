/*
 * Holds compile-time constants: effect and reskin scales, ad and combo limits, Resources path
 * templates whose {0} is filled by string.Format, and countdown lengths in seconds.
 */
using UnityEngine;

public class GameConfig
{
    public const float BASE_EFFECT_SIZE = 35;
    public const float RESKIN_CONFIG_BODY_SCALE = 1;
    public const float RESKIN_CONFIG_SPRITE_SCALE = 15;
    public const int MAX_VIEW_ADS_REWARD = 20;
    public const int SHOW_ADS_MATCH = 1;
    public const int BOOST_BONUS_TIME = 3;
    public const int UNLOCK_NEW_CHAR_NUM = 3;

    public const int MAX_ATK_COMBO = 4;

    public const string EFFECT_POOL_NAME = "InGameEffect";
    public const string MAP_PATH = "Map/{0}";
    public const string NPC_PREFAB_PATH = "Characters/AI";
    public const string PLAYER_PREFAB_PATH = "Characters/PLAYER";
    public const string FIGHTER_CONFIG_PATH = "CharacterInfo/{0}";
    /// <summary>
    /// UnlockFighterView fills {0} with a fighter record's image field to build its Resources.Load
    /// path.
    /// </summary>
    public const string INTRO_PATH = "UI/Intro/{0}";
    public const string MENU_AVATAR_PATH = "UI/MenuAvatar/{0}";
    public const string INGAME_AVATAR_PATH = "UI/MenuAvatar/{0}";

    public const int CASINO_TIME_COOLDOWN = 10800; // 3h
    /// <summary>
    /// The value stays well under int.MaxValue (2,147,483,647), so it fits the int constant.
    /// </summary>
    public const int STARTER_PACK_LIMIT_TIME = 359996400; // 359,996,400 = 99,999 hours
    public const int COMBO_PACK_1_LIMIT_TIME = 86400; // 1 day
    public const int COMBO_PACK_2_LIMIT_TIME = 86400; // 1 day
}
