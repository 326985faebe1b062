/*
 * Adds up per-level point values stored in PlayerPrefs, writes per-world and overall totals back
 * to PlayerPrefs, and reports individual world 1 level scores to Google Play Games leaderboards.
 * Update runs every frame and raises public per-level flags for whichever world 1 level the
 * "CurrentLevel" preference names. ShowLeaderboard, reached through OnTriggerEnter or called
 * directly since it is public, recomputes every total and sends one report for each raised world 1
 * flag. The flags are the shared state between the two, so a level's score is sent only if Update
 * saw that level as current earlier (or the flag was ticked in the Inspector). Each report's
 * callback opens that board's UI on success or activates the Play Games platform on failure.
 */
using UnityEngine;
using System;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

/// <summary>
/// The fields form three parallel sets: rounded per-level scores, per-level flags and per-level
/// leaderboard IDs. Only the world and level numbers in their names tie them together, so adding a
/// level means adding a field to each set, a preference key in both passes of ShowLeaderboard, and
/// a report block that pairs them by hand.
/// </summary>
public class SubmitPointsToLeaderBoard2 : MonoBehaviour {
    public bool onclick;
    /// <summary>
    /// Sum of the four world totals from the latest ShowLeaderboard call, zero before the first
    /// call; the same value is also stored under the "WorldScores" preference.
    /// </summary>
    int worldScores;
    int world1Scores;
    int world2Scores;
    int world3Scores;
    int world4Scores;

    /// <summary>
    /// Rounded points for world 1 levels 1 to 20, filled by ShowLeaderboard from the keys
    /// World1Level1Points to World1Level20Points. They stay zero until that method runs, and they
    /// are the values its report blocks send, so a report always carries what was loaded in the
    /// same call.
    /// </summary>
    int world1ScoresLevel1;
    int world1ScoresLevel2;
    int world1ScoresLevel3;
    int world1ScoresLevel4;
    int world1ScoresLevel5;
    int world1ScoresLevel6;
    int world1ScoresLevel7;
    int world1ScoresLevel8;
    int world1ScoresLevel9;
    int world1ScoresLevel10;
    int world1ScoresLevel11;
    int world1ScoresLevel12;
    int world1ScoresLevel13;
    int world1ScoresLevel14;
    int world1ScoresLevel15;
    int world1ScoresLevel16;
    int world1ScoresLevel17;
    int world1ScoresLevel18;
    int world1ScoresLevel19;
    int world1ScoresLevel20;

    /// <summary>
    /// Rounded points for world 2 levels 1 to 20, filled by ShowLeaderboard from keys spelled with
    /// a lowercase first letter, world2Level1Points to world2Level20Points.
    /// </summary>
    int world2ScoresLevel1;
    int world2ScoresLevel2;
    int world2ScoresLevel3;
    int world2ScoresLevel4;
    int world2ScoresLevel5;
    int world2ScoresLevel6;
    int world2ScoresLevel7;
    int world2ScoresLevel8;
    int world2ScoresLevel9;
    int world2ScoresLevel10;
    int world2ScoresLevel11;
    int world2ScoresLevel12;
    int world2ScoresLevel13;
    int world2ScoresLevel14;
    int world2ScoresLevel15;
    int world2ScoresLevel16;
    int world2ScoresLevel17;
    int world2ScoresLevel18;
    int world2ScoresLevel19;
    int world2ScoresLevel20;

    /// <summary>
    /// Rounded points for world 3 levels, loaded the same way from world3Level1Points to
    /// world3Level20Points.
    /// </summary>
    int world3ScoresLevel1;
    int world3ScoresLevel2;
    int world3ScoresLevel3;
    int world3ScoresLevel4;
    int world3ScoresLevel5;
    int world3ScoresLevel6;
    int world3ScoresLevel7;
    int world3ScoresLevel8;
    int world3ScoresLevel9;
    int world3ScoresLevel10;
    int world3ScoresLevel11;
    int world3ScoresLevel12;
    int world3ScoresLevel13;
    int world3ScoresLevel14;
    int world3ScoresLevel15;
    int world3ScoresLevel16;
    int world3ScoresLevel17;
    int world3ScoresLevel18;
    int world3ScoresLevel19;
    int world3ScoresLevel20;

    /// <summary>
    /// Rounded points for world 4 levels, loaded the same way from world4Level1Points to
    /// world4Level20Points.
    /// </summary>
    int world4ScoresLevel1;
    int world4ScoresLevel2;
    int world4ScoresLevel3;
    int world4ScoresLevel4;
    int world4ScoresLevel5;
    int world4ScoresLevel6;
    int world4ScoresLevel7;
    int world4ScoresLevel8;
    int world4ScoresLevel9;
    int world4ScoresLevel10;
    int world4ScoresLevel11;
    int world4ScoresLevel12;
    int world4ScoresLevel13;
    int world4ScoresLevel14;
    int world4ScoresLevel15;
    int world4ScoresLevel16;
    int world4ScoresLevel17;
    int world4ScoresLevel18;
    int world4ScoresLevel19;
    int world4ScoresLevel20;

    public bool world;
    public bool world1;
    /// <summary>
    /// Public, so Unity serializes these and shows them in the Inspector, and a box ticked there is
    /// the starting value. Update sets levels 1 to 13 to true when "CurrentLevel" names them, and
    /// nothing in this class sets any flag back to false. Once raised, a flag stays raised for this
    /// component's lifetime, and every raised flag adds one report in ShowLeaderboard. Levels 14 to
    /// 20 can be raised only from the Inspector or by other code.
    /// </summary>
    public bool world1Level1;
    public bool world1Level2;
    public bool world1Level3;
    public bool world1Level4;
    public bool world1Level5;
    public bool world1Level6;
    public bool world1Level7;
    public bool world1Level8;
    public bool world1Level9;
    public bool world1Level10;
    public bool world1Level11;
    public bool world1Level12;
    public bool world1Level13;
    public bool world1Level14;
    public bool world1Level15;
    public bool world1Level16;
    public bool world1Level17;
    public bool world1Level18;
    public bool world1Level19;
    public bool world1Level20;

    public bool world2;
    public bool world2Level1;
    public bool world2Level2;
    public bool world2Level3;
    public bool world2Level4;
    public bool world2Level5;
    public bool world2Level6;
    public bool world2Level7;
    public bool world2Level8;
    public bool world2Level9;
    public bool world2Level10;
    public bool world2Level11;
    public bool world2Level12;
    public bool world2Level13;
    public bool world2Level14;
    public bool world2Level15;
    public bool world2Level16;
    public bool world2Level17;
    public bool world2Level18;
    public bool world2Level19;
    public bool world2Level20;

    public bool world3;
    public bool world3Level1;
    public bool world3Level2;
    public bool world3Level3;
    public bool world3Level4;
    public bool world3Level5;
    public bool world3Level6;
    public bool world3Level7;
    public bool world3Level8;
    public bool world3Level9;
    public bool world3Level10;
    public bool world3Level11;
    public bool world3Level12;
    public bool world3Level13;
    public bool world3Level14;
    public bool world3Level15;
    public bool world3Level16;
    public bool world3Level17;
    public bool world3Level18;
    public bool world3Level19;
    public bool world3Level20;

    public bool world4;
    public bool world4Level1;
    public bool world4Level2;
    public bool world4Level3;
    public bool world4Level4;
    public bool world4Level5;
    public bool world4Level6;
    public bool world4Level7;
    public bool world4Level8;
    public bool world4Level9;
    public bool world4Level10;
    public bool world4Level11;
    public bool world4Level12;
    public bool world4Level13;
    public bool world4Level14;
    public bool world4Level15;
    public bool world4Level16;
    public bool world4Level17;
    public bool world4Level18;
    public bool world4Level19;
    public bool world4Level20;

    string globalleaderboard = "GLOBAL_LEADERBOARD_ID";

    string world1Leaderboard = "WORLD1_LEADERBOARD_ID";
    /// <summary>
    /// Board IDs handed to Social.ReportScore and ShowLeaderboardUI. They are private and not
    /// marked for serialization, so Unity never overrides them from a scene, and the initializers
    /// written here are exactly what gets sent. Each must equal the leaderboard ID registered for
    /// the game in Play Games services for its report to succeed.
    /// </summary>
    string world1Level1leaderboard = "WORLD1_LEVEL1_LEADERBOARD_ID";
    string world1Level2leaderboard = "WORLD1_LEVEL2_LEADERBOARD_ID";
    string world1Level3leaderboard = "WORLD1_LEVEL3_LEADERBOARD_ID";
    string world1Level4leaderboard = "WORLD1_LEVEL4_LEADERBOARD_ID";
    string world1Level5leaderboard = "WORLD1_LEVEL5_LEADERBOARD_ID";
    string world1Level6leaderboard = "WORLD1_LEVEL6_LEADERBOARD_ID";
    string world1Level7leaderboard = "WORLD1_LEVEL7_LEADERBOARD_ID";
    string world1Level8leaderboard = "WORLD1_LEVEL8_LEADERBOARD_ID";
    string world1Level9leaderboard = "WORLD1_LEVEL9_LEADERBOARD_ID";
    string world1Level10leaderboard = "WORLD1_LEVEL10_LEADERBOARD_ID";
    string world1Level11leaderboard = "WORLD1_LEVEL11_LEADERBOARD_ID";
    string world1Level12leaderboard = "WORLD1_LEVEL12_LEADERBOARD_ID";
    string world1Level13leaderboard = "WORLD1_LEVEL13_LEADERBOARD_ID";
    string world1Level14leaderboard = "WORLD1_LEVEL14_LEADERBOARD_ID";
    string world1Level15leaderboard = "WORLD1_LEVEL15_LEADERBOARD_ID";
    string world1Level16leaderboard = "WORLD1_LEVEL16_LEADERBOARD_ID";
    string world1Level17leaderboard = "WORLD1_LEVEL17_LEADERBOARD_ID";
    string world1Level18leaderboard = "WORLD1_LEVEL18_LEADERBOARD_ID";
    /// <summary>
    /// In every world the level 19 and 20 entries hold the string "NONE". For world 1 that string
    /// is what ShowLeaderboard passes as the board ID whenever world1Level19 or world1Level20 is
    /// set.
    /// </summary>
    string world1Level19leaderboard = "NONE";
    string world1Level20leaderboard = "NONE";

    string world2Leaderboard = "WORLD2_LEADERBOARD_ID";
    string world2Level1leaderboard = "WORLD2_LEVEL1_LEADERBOARD_ID";
    string world2Level2leaderboard = "WORLD2_LEVEL2_LEADERBOARD_ID";
    string world2Level3leaderboard = "WORLD2_LEVEL3_LEADERBOARD_ID";
    string world2Level4leaderboard = "WORLD2_LEVEL4_LEADERBOARD_ID";
    string world2Level5leaderboard = "WORLD2_LEVEL5_LEADERBOARD_ID";
    string world2Level6leaderboard = "WORLD2_LEVEL6_LEADERBOARD_ID";
    string world2Level7leaderboard = "WORLD2_LEVEL7_LEADERBOARD_ID";
    string world2Level8leaderboard = "WORLD2_LEVEL8_LEADERBOARD_ID";
    string world2Level9leaderboard = "WORLD2_LEVEL9_LEADERBOARD_ID";
    string world2Level10leaderboard = "WORLD2_LEVEL10_LEADERBOARD_ID";
    string world2Level11leaderboard = "WORLD2_LEVEL11_LEADERBOARD_ID";
    string world2Level12leaderboard = "WORLD2_LEVEL12_LEADERBOARD_ID";
    string world2Level13leaderboard = "WORLD2_LEVEL13_LEADERBOARD_ID";
    string world2Level14leaderboard = "WORLD2_LEVEL14_LEADERBOARD_ID";
    string world2Level15leaderboard = "WORLD2_LEVEL15_LEADERBOARD_ID";
    string world2Level16leaderboard = "WORLD2_LEVEL16_LEADERBOARD_ID";
    string world2Level17leaderboard = "WORLD2_LEVEL17_LEADERBOARD_ID";
    string world2Level18leaderboard = "WORLD2_LEVEL18_LEADERBOARD_ID";
    string world2Level19leaderboard = "NONE";
    string world2Level20leaderboard = "NONE";

    string world3Leaderboard = "WORLD3_LEADERBOARD_ID";
    string world3Level1leaderboard = "WORLD3_LEVEL1_LEADERBOARD_ID";
    string world3Level2leaderboard = "WORLD3_LEVEL2_LEADERBOARD_ID";
    string world3Level3leaderboard = "WORLD3_LEVEL3_LEADERBOARD_ID";
    string world3Level4leaderboard = "WORLD3_LEVEL4_LEADERBOARD_ID";
    string world3Level5leaderboard = "WORLD3_LEVEL5_LEADERBOARD_ID";
    string world3Level6leaderboard = "WORLD3_LEVEL6_LEADERBOARD_ID";
    string world3Level7leaderboard = "WORLD3_LEVEL7_LEADERBOARD_ID";
    string world3Level8leaderboard = "WORLD3_LEVEL8_LEADERBOARD_ID";
    string world3Level9leaderboard = "WORLD3_LEVEL9_LEADERBOARD_ID";
    string world3Level10leaderboard = "WORLD3_LEVEL10_LEADERBOARD_ID";
    string world3Level11leaderboard = "WORLD3_LEVEL11_LEADERBOARD_ID";
    string world3Level12leaderboard = "WORLD3_LEVEL12_LEADERBOARD_ID";
    string world3Level13leaderboard = "WORLD3_LEVEL13_LEADERBOARD_ID";
    string world3Level14leaderboard = "WORLD3_LEVEL14_LEADERBOARD_ID";
    string world3Level15leaderboard = "WORLD3_LEVEL15_LEADERBOARD_ID";
    string world3Level16leaderboard = "WORLD3_LEVEL16_LEADERBOARD_ID";
    string world3Level17leaderboard = "WORLD3_LEVEL17_LEADERBOARD_ID";
    string world3Level18leaderboard = "WORLD3_LEVEL18_LEADERBOARD_ID";
    string world3Level19leaderboard = "NONE";
    string world3Level20leaderboard = "NONE";

    string world4Leaderboard = "WORLD4_LEADERBOARD_ID";
    string world4Level1leaderboard = "WORLD4_LEVEL1_LEADERBOARD_ID";
    string world4Level2leaderboard = "WORLD4_LEVEL2_LEADERBOARD_ID";
    string world4Level3leaderboard = "WORLD4_LEVEL3_LEADERBOARD_ID";
    string world4Level4leaderboard = "WORLD4_LEVEL4_LEADERBOARD_ID";
    string world4Level5leaderboard = "WORLD4_LEVEL5_LEADERBOARD_ID";
    string world4Level6leaderboard = "WORLD4_LEVEL6_LEADERBOARD_ID";
    string world4Level7leaderboard = "WORLD4_LEVEL7_LEADERBOARD_ID";
    string world4Level8leaderboard = "WORLD4_LEVEL8_LEADERBOARD_ID";
    string world4Level9leaderboard = "WORLD4_LEVEL9_LEADERBOARD_ID";
    string world4Level10leaderboard = "WORLD4_LEVEL10_LEADERBOARD_ID";
    string world4Level11leaderboard = "WORLD4_LEVEL11_LEADERBOARD_ID";
    string world4Level12leaderboard = "WORLD4_LEVEL12_LEADERBOARD_ID";
    string world4Level13leaderboard = "WORLD4_LEVEL13_LEADERBOARD_ID";
    string world4Level14leaderboard = "WORLD4_LEVEL14_LEADERBOARD_ID";
    string world4Level15leaderboard = "WORLD4_LEVEL15_LEADERBOARD_ID";
    string world4Level16leaderboard = "WORLD4_LEVEL16_LEADERBOARD_ID";
    string world4Level17leaderboard = "WORLD4_LEVEL17_LEADERBOARD_ID";
    string world4Level18leaderboard = "WORLD4_LEVEL18_LEADERBOARD_ID";
    string world4Level19leaderboard = "NONE";
    string world4Level20leaderboard = "NONE";


	/// <summary>
	/// Runs once per frame while the component is enabled. A missing "CurrentLevel" key yields
	/// GetString's default empty string, which matches none of the names, so no flag changes. The
	/// == test is an exact, case-sensitive, whole-string comparison. "World1Level1" raises only
	/// world1Level1 and never world1Level10, and a value such as "world1Level1" with a lowercase w
	/// raises nothing.
	/// </summary>
	void Update () {
        // Each test reads the preference again. Within one frame at most one test can pass,
        // because the names all differ. Across frames the raised flags pile up: if "CurrentLevel"
        // is "World1Level3" and later "World1Level7", both world1Level3 and world1Level7 end up
        // true.
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level1")
        {
            // Only sets the flag, never clears it, so leaving the level does not withdraw its
            // report.
            world1Level1 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level2")
        {
            world1Level2 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level3")
        {
            world1Level3 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level4")
        {
            world1Level4 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level5")
        {
            world1Level5 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level6")
        {
            world1Level6 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level7")
        {
            world1Level7 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level8")
        {
            world1Level8 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level9")
        {
            world1Level9 = true;
        }
        // "World1Level10" needs its own test; the earlier "World1Level1" test does not match it,
        // because the comparison covers the whole string.
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level10")
        {
            world1Level10 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level11")
        {
            world1Level11 = true;
        }
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level12")
        {
            world1Level12 = true;
        }
        // Level 13 is the last level this method recognises. Flags for world 1 levels 14 to 20 are
        // never raised here, even when "CurrentLevel" names those levels.
        if (PlayerPrefs.GetString("CurrentLevel") == "World1Level13")
        {
            world1Level13 = true;
        }
    }

    void OnMouseDown()
    {
    }

    /// <summary>
    /// Hands straight to ShowLeaderboard with no checks of its own, so every call recomputes and
    /// stores the totals and sends a report for each raised flag.
    /// </summary>
    void OnTriggerEnter()
    {
        // Runs the full method each time, so repeated calls send the same scores again and can
        // request the leaderboard UI again.
        ShowLeaderboard();
    }
    /// <summary>
    /// Public, so a UI button event or another script can call it as well as OnTriggerEnter. The
    /// steps run in this order: sum each world, store the totals, reload each level into its own
    /// field, then report. The reports read the fields loaded in the third step, so the scores sent
    /// come from this call's reads and not from an older one.
    /// </summary>
    public void ShowLeaderboard()
    {
        // For each sum, GetFloat returns 0 for a missing key, and Convert.ToInt32 rounds each
        // value to the nearest int, with exact halves going to the even neighbour. So 2.5 becomes
        // 2, 3.5 becomes 4 and 0.4 becomes 0, and 2.5 plus 3.5 stored separately adds 6 to the
        // total. A stored value beyond int range, or NaN, makes Convert.ToInt32 throw
        // OverflowException; the method then stops before storing any totals or sending any
        // report. World 1 keys are read as "World1LevelNPoints" with a capital W.
        Debug.Log("Showing Leaderboard");
        //Get All the World Scores

        int scoresWorld1 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level1Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level2Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level3Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level4Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level5Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level6Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level7Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level8Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level9Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level10Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level11Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level12Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level13Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level14Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level15Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level16Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level17Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level18Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level19Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("World1Level20Points"));

        // World 2 keys are read with a lowercase first letter, "world2LevelNPoints". The code that
        // writes the points has to use exactly this spelling, or the missing key reads as 0.
        int scoresWorld2 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level1Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level2Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level3Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level4Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level5Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level6Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level7Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level8Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level9Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level10Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level11Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level12Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level13Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level14Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level15Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level16Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level17Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level18Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level19Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world2Level20Points"));

        // Same summing for world 3 from "world3LevelNPoints". Each term is rounded before it is
        // added, so the total can differ from rounding the raw float sum.
        int scoresWorld3 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level1Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level2Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level3Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level4Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level5Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level6Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level7Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level8Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level9Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level10Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level11Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level12Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level13Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level14Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level15Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level16Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level17Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level18Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level19Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world3Level20Points"));

        // Same summing for world 4 from "world4LevelNPoints"; twenty terms, levels 1 to 20.
        int scoresWorld4 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level1Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level2Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level3Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level4Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level5Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level6Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level7Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level8Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level9Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level10Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level11Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level12Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level13Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level14Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level15Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level16Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level17Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level18Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level19Points")) +
         Convert.ToInt32(PlayerPrefs.GetFloat("world4Level20Points"));

        // Plain int addition. For example, world totals of 120, 300, 0 and 45 give 465. In the
        // default unchecked context an overflowing sum wraps around instead of throwing.
        worldScores = scoresWorld1 + scoresWorld2 + scoresWorld3 + scoresWorld4;

        // Stores each world total as an int under these exact keys, so other code can read it back
        // with PlayerPrefs.GetInt. This happens before any report, so it is done even when every
        // report later fails.
        PlayerPrefs.SetInt("world1Scores", scoresWorld1);
        PlayerPrefs.SetInt("world2Scores", scoresWorld2);
        PlayerPrefs.SetInt("world3Scores", scoresWorld3);
        PlayerPrefs.SetInt("world4Scores", scoresWorld4);
        // The overall total uses the key "WorldScores", with a capital W, unlike the lowercase
        // per-world keys above.
        PlayerPrefs.SetInt("WorldScores", worldScores);

        // Second pass over the same keys, this time keeping each rounded level value in its own
        // field, since the sums above keep only totals. Nothing in between writes these
        // preferences, so within one call each field equals the value that went into its world's
        // sum.
        world1ScoresLevel1 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level1Points"));
        world1ScoresLevel2 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level2Points"));
        world1ScoresLevel3 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level3Points"));
        world1ScoresLevel4 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level4Points"));
        world1ScoresLevel5 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level5Points"));
        world1ScoresLevel6 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level6Points"));
        world1ScoresLevel7 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level7Points"));
        world1ScoresLevel8 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level8Points"));
        world1ScoresLevel9 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level9Points"));
        world1ScoresLevel10 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level10Points"));
        world1ScoresLevel11 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level11Points"));
        world1ScoresLevel12 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level12Points"));
        world1ScoresLevel13 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level13Points"));
        world1ScoresLevel14 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level14Points"));
        world1ScoresLevel15 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level15Points"));
        world1ScoresLevel16 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level16Points"));
        world1ScoresLevel17 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level17Points"));
        world1ScoresLevel18 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level18Points"));
        world1ScoresLevel19 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level19Points"));
        world1ScoresLevel20 = Convert.ToInt32(PlayerPrefs.GetFloat("World1Level20Points"));

        // World 2 level values reloaded into their fields with the same lowercase key spelling and
        // the same rounding as the sum.
        world2ScoresLevel1 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level1Points"));
        world2ScoresLevel2 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level2Points"));
        world2ScoresLevel3 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level3Points"));
        world2ScoresLevel4 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level4Points"));
        world2ScoresLevel5 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level5Points"));
        world2ScoresLevel6 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level6Points"));
        world2ScoresLevel7 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level7Points"));
        world2ScoresLevel8 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level8Points"));
        world2ScoresLevel9 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level9Points"));
        world2ScoresLevel10 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level10Points"));
        world2ScoresLevel11 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level11Points"));
        world2ScoresLevel12 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level12Points"));
        world2ScoresLevel13 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level13Points"));
        world2ScoresLevel14 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level14Points"));
        world2ScoresLevel15 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level15Points"));
        world2ScoresLevel16 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level16Points"));
        world2ScoresLevel17 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level17Points"));
        world2ScoresLevel18 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level18Points"));
        world2ScoresLevel19 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level19Points"));
        world2ScoresLevel20 = Convert.ToInt32(PlayerPrefs.GetFloat("world2Level20Points"));

        // World 3 level values reloaded the same way.
        world3ScoresLevel1 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level1Points"));
        world3ScoresLevel2 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level2Points"));
        world3ScoresLevel3 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level3Points"));
        world3ScoresLevel4 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level4Points"));
        world3ScoresLevel5 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level5Points"));
        world3ScoresLevel6 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level6Points"));
        world3ScoresLevel7 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level7Points"));
        world3ScoresLevel8 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level8Points"));
        world3ScoresLevel9 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level9Points"));
        world3ScoresLevel10 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level10Points"));
        world3ScoresLevel11 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level11Points"));
        world3ScoresLevel12 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level12Points"));
        world3ScoresLevel13 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level13Points"));
        world3ScoresLevel14 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level14Points"));
        world3ScoresLevel15 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level15Points"));
        world3ScoresLevel16 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level16Points"));
        world3ScoresLevel17 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level17Points"));
        world3ScoresLevel18 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level18Points"));
        world3ScoresLevel19 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level19Points"));
        world3ScoresLevel20 = Convert.ToInt32(PlayerPrefs.GetFloat("world3Level20Points"));

        // World 4 level values reloaded the same way, completing the fields before the reports
        // run.
        world4ScoresLevel1 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level1Points"));
        world4ScoresLevel2 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level2Points"));
        world4ScoresLevel3 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level3Points"));
        world4ScoresLevel4 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level4Points"));
        world4ScoresLevel5 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level5Points"));
        world4ScoresLevel6 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level6Points"));
        world4ScoresLevel7 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level7Points"));
        world4ScoresLevel8 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level8Points"));
        world4ScoresLevel9 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level9Points"));
        world4ScoresLevel10 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level10Points"));
        world4ScoresLevel11 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level11Points"));
        world4ScoresLevel12 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level12Points"));
        world4ScoresLevel13 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level13Points"));
        world4ScoresLevel14 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level14Points"));
        world4ScoresLevel15 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level15Points"));
        world4ScoresLevel16 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level16Points"));
        world4ScoresLevel17 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level17Points"));
        world4ScoresLevel18 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level18Points"));
        world4ScoresLevel19 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level19Points"));
        world4ScoresLevel20 = Convert.ToInt32(PlayerPrefs.GetFloat("world4Level20Points"));


        //Report World1 Scores
        if (world1Level1)
        {
            // Sent only when world1Level1 is raised. Social.ReportScore takes a long score, so the
            // int widens without loss, and it calls the lambda with whether the report succeeded.
            // The lambda reads world1Level1leaderboard when it runs, not when the report is sent.
            Social.ReportScore(world1ScoresLevel1, world1Level1leaderboard, success =>
            {
                // On success, Social.Active is cast to PlayGamesPlatform to open that one board's
                // UI. If a different social platform is active, the cast throws
                // InvalidCastException inside the callback.
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level1leaderboard);
                }
                else
                {
                    // On failure, Activate makes the Play Games platform the one behind
                    // Social.Active. It does not resend this score, so the score goes out again
                    // only on a later ShowLeaderboard call while the flag is still raised.
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Each flag is tested on its own, with no else, so several raised flags mean several
        // reports in level order. For example, with flags 3 and 7 raised, two ReportScore calls go
        // out, and each one that succeeds requests its own leaderboard UI.
        if (world1Level2)
        {
            Social.ReportScore(world1ScoresLevel2, world1Level2leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level2leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Sends world1ScoresLevel3, the rounded World1Level3Points loaded in the second pass, to
        // the level 3 board.
        if (world1Level3)
        {
            Social.ReportScore(world1ScoresLevel3, world1Level3leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level3leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level4)
        {
            Social.ReportScore(world1ScoresLevel4, world1Level4leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level4leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Same pattern for level 5: report, then show the board or activate the platform depending
        // on the callback's result.
        if (world1Level5)
        {
            Social.ReportScore(world1ScoresLevel5, world1Level5leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level5leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level6)
        {
            Social.ReportScore(world1ScoresLevel6, world1Level6leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level6leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level7)
        {
            Social.ReportScore(world1ScoresLevel7, world1Level7leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level7leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level8)
        {
            Social.ReportScore(world1ScoresLevel8, world1Level8leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level8leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level9)
        {
            Social.ReportScore(world1ScoresLevel9, world1Level9leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level9leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Level 10 has its own flag, field and ID. Update raises world1Level10 only when
        // "CurrentLevel" is exactly "World1Level10".
        if (world1Level10)
        {
            Social.ReportScore(world1ScoresLevel10, world1Level10leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level10leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level11)
        {
            Social.ReportScore(world1ScoresLevel11, world1Level11leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level11leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level12)
        {
            Social.ReportScore(world1ScoresLevel12, world1Level12leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level12leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Level 13 is the highest level whose flag Update can raise, so blocks from here on run
        // only when a flag was set in the Inspector or by other code.
        if (world1Level13)
        {
            Social.ReportScore(world1ScoresLevel13, world1Level13leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level13leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Levels 14 to 18 have their own board IDs, but the flags that open these blocks must come
        // from the Inspector or from other code.
        if (world1Level14)
        {
            Social.ReportScore(world1ScoresLevel14, world1Level14leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level14leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level15)
        {
            Social.ReportScore(world1ScoresLevel15, world1Level15leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level15leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level16)
        {
            Social.ReportScore(world1ScoresLevel16, world1Level16leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level16leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level17)
        {
            Social.ReportScore(world1ScoresLevel17, world1Level17leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level17leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        if (world1Level18)
        {
            Social.ReportScore(world1ScoresLevel18, world1Level18leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level18leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }

        // The level 19 ID field holds "NONE", so when this flag is raised, that string is passed
        // as the board ID to both ReportScore and ShowLeaderboardUI.
        if (world1Level19)
        {
            Social.ReportScore(world1ScoresLevel19, world1Level19leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level19leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
        // Last report block. Level 20 also uses the "NONE" ID, and once this block is queued the
        // method returns; the totals stored earlier stay in PlayerPrefs whatever the callbacks
        // report.
        if (world1Level20)
        {
            // Sends world1ScoresLevel20, read from World1Level20Points in the second pass, in the
            // same way as every earlier block.
            Social.ReportScore(world1ScoresLevel20, world1Level20leaderboard, success =>
            {
                if (success == true)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(world1Level20leaderboard);
                }
                else
                {
                    GooglePlayGames.PlayGamesPlatform.Activate();
                }
            });
        }
    }
}
