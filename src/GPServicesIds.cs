/// <summary>
/// Static class which store all Ids for achievements and leaderboard
/// </summary>
public static class GPServicesIds
{
    /// <summary>
    /// Each member is a const string, so its value is copied into every assembly that reads it at
    /// compile time; after changing one, rebuild every project that uses it.
    /// </summary>
    public const string achievement_i_am_undying = "YOUR_ACHIEVEMENT_ID_I_AM_UNDYING";
    public const string achievement_i_should_die = "YOUR_ACHIEVEMENT_ID_I_SHOULD_DIE";
    public const string achievement_where_is_the_wall = "YOUR_ACHIEVEMENT_ID_WHERE_IS_THE_WALL";
    public const string achievement_baby = "YOUR_ACHIEVEMENT_ID_BABY";
    public const string achievement_keep_jumping = "YOUR_ACHIEVEMENT_ID_KEEP_JUMPING";
    public const string achievement_jump_jump_and_jump = "YOUR_ACHIEVEMENT_ID_JUMP_JUMP_AND_JUMP";
    /// <summary>
    /// Leaderboard ids are mixed in with achievement ids, and only the leaderboard_ prefix tells
    /// the two kinds apart; the other leaderboard entry is the last member of the class.
    /// </summary>
    public const string leaderboard_best_level = "YOUR_LEADERBOARD_ID_BEST_LEVEL";
    /// <summary>
    /// The order of declaration means nothing for const fields, so entries can be moved or added
    /// anywhere without changing any value.
    /// </summary>
    public const string achievement_i_dont_want_to_live = "YOUR_ACHIEVEMENT_ID_I_DONT_WANT_TO_LIVE";
    public const string achievement_i_am_a_farmer = "YOUR_ACHIEVEMENT_ID_I_AM_A_FARMER";
    public const string achievement_i_love_wall = "YOUR_ACHIEVEMENT_ID_I_LOVE_WALL";
    public const string achievement_i_am_not_a_human = "YOUR_ACHIEVEMENT_ID_I_AM_NOT_A_HUMAN";
    public const string achievement_i_am_keep_dying = "YOUR_ACHIEVEMENT_ID_I_AM_KEEP_DYING";
    public const string achievement_i_am_an_alien = "YOUR_ACHIEVEMENT_ID_I_AM_AN_ALIEN";
    public const string achievement_i_am_programmer = "YOUR_ACHIEVEMENT_ID_I_AM_PROGRAMMER";
    public const string achievement_i_am_a_gamer = "YOUR_ACHIEVEMENT_ID_I_AM_A_GAMER";
    /// <summary>
    /// Names must stay unique within the class, since a duplicate name fails to compile, but two
    /// members may hold the same string.
    /// </summary>
    public const string achievement_newbie = "YOUR_ACHIEVEMENT_ID_NEWBIE";
    public const string achievement_i_am_superman = "YOUR_ACHIEVEMENT_ID_I_AM_SUPERMAN";
    public const string achievement_i_wanna_die = "YOUR_ACHIEVEMENT_ID_I_WANNA_DIE";
    public const string achievement_i_am_expert = "YOUR_ACHIEVEMENT_ID_I_AM_EXPERT";
    public const string achievement_i_am_a_hunter = "YOUR_ACHIEVEMENT_ID_I_AM_A_HUNTER";
    public const string achievement_keep_hitting_wall = "YOUR_ACHIEVEMENT_ID_KEEP_HITTING_WALL";
    public const string achievement_i_am_number_5 = "YOUR_ACHIEVEMENT_ID_I_AM_NUMBER_5";
    public const string achievement_jumper = "YOUR_ACHIEVEMENT_ID_JUMPER";
    public const string achievement_i_am_a_fighter = "YOUR_ACHIEVEMENT_ID_I_AM_A_FIGHTER";
    public const string achievement_i_am_a_monster = "YOUR_ACHIEVEMENT_ID_I_AM_A_MONSTER";
    /// <summary>
    /// The class is static and holds only constants, so it cannot be instantiated and needs no
    /// setup before any of these names are read.
    /// </summary>
    public const string leaderboard_best_score = "YOUR_LEADERBOARD_ID_BEST_SCORE";
}
