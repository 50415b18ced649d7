/*
 * Stores fixed per-level data in four parallel nested lists and returns one level's rows as a
 * LevelModel. Each outer list has 80 rows, indexed 0 to 79. GetLevelModel reads the same index
 * from all four lists, so they must stay the same length and in the same row order. GetLevelsCount
 * takes its answer from the colors list alone and trusts the other three to match.
 * GetLastOpenedLevel does not touch the lists: it scans PlayerPrefs flags stored under
 * Constants.LEVEL_LOCK plus a level number and counts how many consecutive flags, starting at 1,
 * equal 1.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain C# class, not a MonoBehaviour, so it is created with new rather than attached to a
/// GameObject. None of the four list fields is static, so each instance builds its own lists in its
/// field initializers when it is constructed. No method in this class adds, removes or edits rows
/// after that. The only Unity API it calls is PlayerPrefs, in GetLastOpenedLevel.
/// </summary>
public class LevelData
{
    /// <summary>
    /// Row i holds the color names for level i. Row 0 has 3 names and row 79 has 13. The count
    /// mostly grows with the level but not strictly: row 12 has 7 and row 15 has 4. Names run from
    /// Color0 to Color14 and go to LevelModel as plain strings. Nothing here parses or checks them,
    /// so a misspelled name is not caught in this class. A row's position, not its trailing index
    /// comment, decides which level it belongs to, so keep those comments in step when inserting
    /// rows. This list's Count is what GetLevelsCount returns.
    /// </summary>
    private List<List<string>> levelColors = new List<List<string>>()
    {
            new List<string>() // 0
        {
            "Color9", "Color0", "Color1"
        },
            new List<string>() // 1
        {
            "Color0", "Color9", "Color5", "Color1"
        },
            new List<string>() // 2
        {
            "Color4", "Color2", "Color7", "Color1"
        },
            new List<string>() // 3
        {
            "Color3", "Color0", "Color8", "Color9", "Color4"
        },
            new List<string>() // 4
        {
            "Color5", "Color6", "Color4", "Color1"
        },
            new List<string>() // 5
        {
            "Color3", "Color2", "Color8", "Color1", "Color9"
        },
            new List<string>() // 6
        {
            "Color8", "Color9", "Color0", "Color7", "Color4"
        },
            new List<string>() // 7
        {
            "Color6", "Color5", "Color4", "Color1", "Color0", "Color7"
        },
            new List<string>() // 8
        {
            "Color2", "Color0", "Color5", "Color7"
        },
            new List<string>() // 9
        {
            "Color4", "Color3", "Color1", "Color9", "Color6"
        },
            new List<string>() // 10
        {
            "Color8", "Color2", "Color4", "Color5", "Color9"
        },
            new List<string>() // 11
        {
            "Color7", "Color0", "Color1", "Color4", "Color2", "Color3"
        },
            new List<string>() // 12
        {
            "Color5", "Color9", "Color7", "Color1", "Color4", "Color0", "Color3"
        },
            new List<string>() // 13
        {
            "Color6", "Color1", "Color3", "Color2", "Color4", "Color5"
        },
            new List<string>() // 14
        {
            "Color9", "Color0", "Color1", "Color3", "Color5"
        },
            new List<string>() // 15
        {
            "Color5", "Color2", "Color4", "Color6"
        },
            new List<string>() // 16
        {
            "Color8", "Color0", "Color7", "Color9", "Color3"
        },
            new List<string>() // 17
        {
            "Color1", "Color5", "Color6", "Color4", "Color9", "Color8", "Color2"
        },
            new List<string>() // 18
        {
            "Color3", "Color7", "Color9", "Color8", "Color4", "Color0"
        },
            new List<string>() // 19
        {
            "Color5", "Color7", "Color8", "Color0", "Color4", "Color9"
        },
            new List<string>() // 20
        {
            "Color0", "Color1", "Color3", "Color4", "Color2", "Color5"
        },
            new List<string>() // 21
        {
            "Color7", "Color5", "Color1", "Color8", "Color2", "Color3"
        },
            new List<string>() // 22
        {
            "Color9", "Color2", "Color6", "Color3", "Color4"
        },
            new List<string>() // 23
        {
            "Color2", "Color0", "Color7", "Color6", "Color4"
        },
            new List<string>() // 24
        {
            "Color7", "Color2", "Color3", "Color9", "Color0", "Color5"
        },
            new List<string>() // 25
        {
            "Color2", "Color1", "Color8", "Color6", "Color3", "Color0"
        },
            new List<string>() // 26
        {
            "Color1", "Color2", "Color3", "Color4", "Color5", "Color6"
        },
            new List<string>() // 27
        {
            "Color11", "Color8", "Color9", "Color13", "Color3", "Color5", "Color14"
        },
            new List<string>() // 28
        {
            "Color4", "Color6", "Color7", "Color1", "Color0", "Color3", "Color8"
        },
            new List<string>() // 29
        {
            "Color2", "Color0", "Color1", "Color5", "Color3", "Color9", "Color8", "Color4"
        },
            new List<string>() // 30
        {
            "Color8", "Color6", "Color4", "Color9", "Color3", "Color1", "Color7", "Color0"
        },
            new List<string>() // 31
        {
            "Color9", "Color0", "Color7", "Color2", "Color6", "Color5", "Color8", "Color1"
        },
            new List<string>() // 32
        {
            "Color2", "Color0", "Color7", "Color6", "Color4", "Color5", "Color1", "Color8"
        },
            new List<string>() // 33
        {
            "Color1", "Color8", "Color2", "Color3", "Color7", "Color4", "Color9", "Color0"
        },
            new List<string>() // 34
        {
            "Color3", "Color6", "Color5", "Color0", "Color1", "Color9", "Color7"
        },
            new List<string>() // 35
        {
            "Color8", "Color4", "Color7", "Color6", "Color1", "Color5", "Color2"
        },
            new List<string>() // 36
        {
            "Color0", "Color1", "Color2", "Color3", "Color4", "Color5", "Color6", "Color7", "Color8"
        },
            new List<string>() // 37
        {
            "Color9", "Color0", "Color7", "Color6", "Color4", "Color5", "Color2", "Color8", "Color3"
        },
            new List<string>() // 38
        {
            "Color7", "Color4", "Color10", "Color1", "Color12", "Color3", "Color6", "Color5", "Color0"
        },
            new List<string>() // 39
        {
            "Color4", "Color1", "Color2", "Color6", "Color8", "Color5", "Color7", "Color0", "Color3"
        },
            new List<string>() // 40
        {
            "Color6", "Color5", "Color7", "Color1", "Color0", "Color4", "Color9", "Color3", "Color2", "Color8"
        },
            new List<string>() // 41
        {
            "Color1", "Color9", "Color2", "Color6", "Color5", "Color8", "Color7", "Color3", "Color4"
        },
            new List<string>() // 42
        {
            "Color8", "Color4", "Color7", "Color6", "Color1", "Color5", "Color2", "Color3", "Color0"
        },
            new List<string>() // 43
        {
            "Color5", "Color0", "Color9", "Color6", "Color3", "Color8", "Color1", "Color2", "Color4", "Color7"
        },
            new List<string>() // 44
        {
            "Color9", "Color2", "Color7", "Color0", "Color5", "Color3", "Color4", "Color1", "Color6", "Color8"
        },
            new List<string>() // 45
        {
            "Color0", "Color5", "Color4", "Color1", "Color9", "Color7", "Color2", "Color8", "Color3", "Color6"
        },
            new List<string>() // 46
        {
            "Color9", "Color1", "Color8", "Color2", "Color4", "Color5", "Color6", "Color7", "Color3", "Color0"
        },
            new List<string>() // 47
        {
            "Color1", "Color0", "Color2", "Color3", "Color4", "Color5", "Color7", "Color6", "Color9", "Color8"
        },
            new List<string>() // 48
        {
            "Color9", "Color10", "Color13", "Color6", "Color1", "Color0", "Color5", "Color7", "Color11", "Color8"
        },
            new List<string>() // 49
        {
            "Color4", "Color0", "Color9", "Color12", "Color3", "Color5", "Color11", "Color13", "Color7", "Color2"
        },
            new List<string>() // 50
        {
            "Color2", "Color12", "Color13", "Color3", "Color6", "Color10", "Color1", "Color11", "Color9", "Color8"
        },
            new List<string>() // 51
        {
            "Color6", "Color5", "Color2", "Color9", "Color14", "Color10", "Color0", "Color4", "Color3", "Color1"
        },
            new List<string>() // 52
        {
            "Color6", "Color1", "Color0", "Color13", "Color14", "Color5", "Color2", "Color7", "Color9", "Color8"
        },
            new List<string>() // 53
        {
            "Color1", "Color11", "Color14", "Color3", "Color0", "Color5", "Color8", "Color6", "Color4", "Color2"
        },
            new List<string>() // 54
        {
            "Color12", "Color0", "Color13", "Color9", "Color4", "Color11", "Color7", "Color10", "Color3", "Color6"
        },
            new List<string>() // 55
        {
            "Color4", "Color0", "Color2", "Color5", "Color14", "Color10", "Color1", "Color3", "Color8", "Color11"
        },
            new List<string>() // 56
        {
            "Color7", "Color14", "Color10", "Color0", "Color4", "Color9", "Color11", "Color6", "Color13", "Color1"
        },
            new List<string>() // 57
        {
            "Color3", "Color10", "Color12", "Color6", "Color7", "Color9", "Color14", "Color1", "Color0", "Color13", "Color11"
        },
            new List<string>() // 58
        {
            "Color1", "Color12", "Color14", "Color3", "Color4", "Color5", "Color7", "Color13", "Color9", "Color0"
        },
            new List<string>() // 59
        {
            "Color10", "Color11", "Color12", "Color13", "Color14", "Color9", "Color8", "Color7", "Color6", "Color5"
        },
            new List<string>() // 60
        {
            "Color4", "Color3", "Color2", "Color1", "Color0", "Color9", "Color13", "Color11", "Color7", "Color8"
        },
            new List<string>() // 61
        {
            "Color6", "Color12", "Color4", "Color8", "Color3", "Color13", "Color1", "Color2", "Color14", "Color0", "Color10"
        },
            new List<string>() // 62
        {
            "Color0", "Color3", "Color6", "Color9", "Color12", "Color14", "Color11", "Color8", "Color5", "Color2"
        },
            new List<string>() // 63
        {
            "Color1", "Color7", "Color14", "Color2", "Color9", "Color3", "Color10", "Color4", "Color11", "Color5"
        },
            new List<string>() // 64
        {
            "Color3", "Color9", "Color13", "Color4", "Color8", "Color12", "Color5", "Color10", "Color14", "Color7"
        },
            new List<string>() // 65
        {
            "Color2", "Color7", "Color11", "Color3", "Color10", "Color0", "Color8", "Color13", "Color4", "Color9", "Color14", "Color5"
        },
            new List<string>() // 66
        {
            "Color0", "Color6", "Color1", "Color13", "Color7", "Color2", "Color9", "Color3", "Color10", "Color4", "Color11"
        },
            new List<string>() // 67
        {
            "Color5", "Color12", "Color6", "Color13", "Color7", "Color10", "Color14", "Color0", "Color1", "Color8", "Color2"
        },
            new List<string>() // 68
        {
            "Color10", "Color3", "Color2", "Color5", "Color4", "Color13", "Color7", "Color6", "Color9", "Color8", "Color11"
        },
            new List<string>() // 69
        {
            "Color10", "Color12", "Color11", "Color14", "Color7", "Color13", "Color1", "Color0", "Color2", "Color3", "Color4"
        },
            new List<string>() // 70
        {
            "Color1", "Color7", "Color10", "Color2", "Color12", "Color3", "Color13", "Color4", "Color14", "Color5", "Color6"
        },
            new List<string>() // 71
        {
            "Color7", "Color4", "Color8", "Color5", "Color9", "Color14", "Color6", "Color10", "Color11", "Color3", "Color1"
        },
            new List<string>() // 72
        {
            "Color1", "Color6", "Color0", "Color12", "Color9", "Color5", "Color7", "Color11", "Color14", "Color4", "Color8"
        },
            new List<string>() // 73
        {
            "Color14", "Color7", "Color0", "Color13", "Color1", "Color5", "Color12", "Color2", "Color11", "Color3", "Color10", "Color4"
        },
            new List<string>() // 74
        {
            "Color9", "Color5", "Color13", "Color8", "Color6", "Color7", "Color0", "Color10", "Color1", "Color11", "Color2"
        },
            new List<string>() // 75
        {
            "Color12", "Color1", "Color3", "Color13", "Color4", "Color14", "Color5", "Color9", "Color6", "Color8", "Color7"
        },
            new List<string>() // 76
        {
            "Color6", "Color13", "Color2", "Color9", "Color14", "Color3", "Color5", "Color1", "Color11", "Color7", "Color8"
        },
            new List<string>() // 77
        {
            "Color5", "Color0", "Color9", "Color13", "Color1", "Color12", "Color6", "Color7", "Color10", "Color2", "Color4"
        },
            new List<string>() // 78
        {
            "Color10", "Color3", "Color5", "Color7", "Color9", "Color1", "Color11", "Color13", "Color0", "Color2", "Color4"
        },
            new List<string>() // 79
        {
            "Color6", "Color8", "Color10", "Color12", "Color14", "Color4", "Color1", "Color2", "Color5", "Color7", "Color3", "Color9", "Color11"
        }
    };

    /// <summary>
    /// Row i has exactly as many values as colors row i in all 80 rows, and every row adds up to
    /// 160. Row 0 gives 50+50+60 and row 79 gives 10+10+8+10+17+9+13+20+8+17+15+8+15. If you add or
    /// remove a color in a level, edit this row at the same position too. Otherwise the colors and
    /// scales lists passed to LevelModel differ in length. Values range from 7 to 60. Many rows
    /// repeat word for word; for example 15, 10, 13, 20, 7, 15, 25, 20, 15, 20 appears in rows 45,
    /// 47, 52, 54 and others. Edit each row on its own.
    /// </summary>
    private List<List<float>> levelScales = new List<List<float>>()
    {
        new List<float> //0
        {
            // Row 0 has three values because level 0 has three colors, and they add up to 160. The
            // literals are whole-number ints, which convert implicitly to float inside a
            // List<float> initializer, so no f suffix is needed here.
            50, 50, 60
        },
        new List<float> //1
        {
            40, 30, 40, 50
        },
        new List<float> // 2
        {
            40, 30, 40, 50
        },
        new List<float> // 3
        {
            40, 30, 35, 25, 30
        },
        new List<float> // 4
        {
            40, 30, 40, 50
        },
        new List<float> // 5
        {
            25, 30, 40, 30, 35
        },
        new List<float> // 6
        {
            40, 35, 30, 25, 30
        },
        new List<float> // 7
        {
            32, 23, 30, 20, 30, 25
        },
        new List<float> // 8
        {
            40, 30, 40, 50
        },
        new List<float> // 9
        {
            25, 30, 40, 30, 35
        },
        new List<float> //10
        {
            40, 30, 35, 25, 30
        },
        new List<float> //11
        {
            30, 20, 25, 30, 25, 30
        },
        new List<float> //12
        {
            25, 30, 20, 25, 20, 15, 25
        },
        new List<float> //13
        {
            30, 25, 30, 20, 30, 25
        },
        new List<float> //14
        {
            25, 30, 40, 30, 35
        },
        new List<float> //15
        {
            40, 30, 40, 50
        },
        new List<float> // 16
        {
            40, 30, 25, 30, 35
        },
        new List<float> // 17
        {
            30, 25, 20, 25, 20, 15, 25
        },
        new List<float> // 18
        {
            30, 25, 30, 20, 30, 25
        },
        new List<float> // 19
        {
            30, 25, 30, 15, 35, 25
        },
        new List<float> // 20
        {
            30, 25, 30, 15, 35, 25
        },
        new List<float> // 21
        {
            30, 25, 30, 15, 35, 25
        },
        new List<float> // 22
        {
            25, 30, 40, 30, 35
        },
        new List<float> // 23
        {
            25, 30, 40, 30, 35
        },
        new List<float> // 24
        {
            30, 25, 30, 15, 35, 25
        },
        new List<float> // 25
        {
            35, 15, 30, 15, 35, 30
        },
        new List<float> // 26
        {
            15, 35, 30, 15, 35, 30
        },
        new List<float> // 27
        {
            30, 25, 20, 25, 20, 15, 25
        },
        new List<float> // 28
        {
            25, 30, 20, 25, 20, 25, 15
        },
        new List<float> // 29
        {
            25, 15,20, 25, 20, 15, 25, 15
        },
        new List<float> // 30
        {
            25, 15,20, 25, 20, 15, 25, 15
        },
        new List<float> // 31
        {
            25, 15,20, 25, 20, 15, 25, 15
        },
        new List<float> // 32
        {
            25, 15,15, 25, 20, 15, 25, 20
        },
        new List<float> // 33
        {
            25, 15,15, 25, 20, 15, 25, 20
        },
        new List<float> // 34
        {
            25, 30, 20, 25, 20, 25, 15
        },
        new List<float> // 35
        {
            25, 30, 20, 25, 20, 25, 15
        },
        new List<float> // 36
        {
            25, 15, 15, 20, 10, 15, 25, 20, 15
        },
        new List<float> // 37
        {
            25, 15, 15, 20, 10, 15, 25, 20, 15
        },
        new List<float> // 38
        {
            25, 10, 15, 25, 10, 15, 25, 20, 15
        },
        new List<float> // 39
        {
            25, 10, 15, 25, 10, 15, 25, 20, 15
        },
        new List<float> // 40
        {
            25, 10, 15, 20, 10, 15, 20, 20, 15, 10
        },
        new List<float> // 41
        {
            25, 10, 15, 25, 10, 15, 25, 20, 15
        },
        new List<float> // 42
        {
            25, 10, 15, 25, 10, 15, 25, 20, 15
        },
        new List<float> // 43
        {
            15, 10, 10, 20, 10, 15, 20, 20, 15, 25
        },
        new List<float> // 44
        {
            15, 10, 13, 20, 7, 15, 20, 20, 15, 25
        },
        new List<float> // 45
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 46
        {
            15, 10, 10, 20, 10, 15, 20, 20, 15, 25
        },
        new List<float> // 47
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 48
        {
            20, 10, 15, 20, 10, 15, 20, 15, 20, 15
        },
        new List<float> // 49
        {
            20, 10, 15, 20, 10, 15, 20, 15, 20, 15
        },
        new List<float> // 50
        {
            15, 10, 10, 20, 10, 15, 20, 20, 15, 25
        },
        new List<float> // 51
        {
            15, 10, 13, 20, 7, 15, 20, 20, 15, 25
        },
        new List<float> // 52
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 53
        {
            15, 10, 10, 20, 10, 15, 20, 20, 15, 25
        },
        new List<float> // 54
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 55
        {
           15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 56
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 57
        {
            10, 10, 10, 17, 10, 15, 20, 20, 15, 25, 8
        },
        new List<float> // 58
        {
            15, 10, 13, 20, 7, 15, 20, 20, 15, 25
        },
        new List<float> // 59
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 60
        {
            15, 10, 10, 20, 10, 15, 20, 20, 15, 25
        },
        new List<float> // 61
        {
            10, 10, 10, 17, 10, 15, 20, 20, 15, 25, 8
        },
        new List<float> // 62
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 63
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 64
        {
            15, 10, 13, 20, 7, 15, 25, 20, 15, 20
        },
        new List<float> // 65
        {
            10, 10, 8, 10, 17, 10, 15, 20, 17, 15, 8, 20
        },
        new List<float> // 66
        {
            10, 20, 10, 17, 10, 15, 20, 10, 15, 20, 13
        },
        new List<float> // 67
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 68
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 69
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 70
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 71
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 72
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 73
        {
            10, 10, 8, 10, 17, 10, 15, 20, 17, 15, 8, 20
        },
        new List<float> // 74
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 75
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 76
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 77
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 78
        {
            10, 20, 10, 17, 10, 13, 20, 10, 15, 20, 15
        },
        new List<float> // 79
        {
            10, 10, 8, 10, 17, 9, 13, 20, 8, 17, 15, 8, 15
        },

    };

    /// <summary>
    /// Every row in this list has exactly three values, whatever the level's color count. So,
    /// unlike the scales list, row length here has no link to colors row i. Values range from 1 to
    /// 5.5, with the largest, 5.5, in rows 35 and 42. Rows 53 through 79 are all 4, 1, 5, so those
    /// levels get identical values from this list and differ only in the other three. The list has
    /// 80 rows like the others; if a row were missing, GetLevelModel would throw
    /// ArgumentOutOfRangeException for that index.
    /// </summary>
    private List<List<float>> levelsVelocityX = new List<List<float>>()
    {
        new List<float> // 0
        {
            // Fractional values need the f suffix, as in 1.5f. Without it, 1.5 is a double
            // literal, which does not convert implicitly to float, and the initializer would not
            // compile. Whole numbers such as 1 and 2 are ints, which convert to float without a
            // suffix.
            1, 2, 1.5f
        },
        new List<float> // 1
        {
            1, 2, 1.5f
        },
        new List<float> // 2
        {
            1, 2, 1.5f
        },
        new List<float> // 3
        {
            2, 1, 1.5f
        },
        new List<float> // 4
        {
            2, 1, 2.5f
        },
        new List<float> // 5
        {
            2, 1, 1.5f
        },
        new List<float> // 6
        {
            2, 1, 1.5f
        },
        new List<float> // 7
        {
            2, 1, 1.5f
        },
        new List<float> // 8
        {
            2, 2.5f, 1.5f
        },
        new List<float> // 9
        {
            2, 1, 1.5f
        },
        new List<float> // 10
        {
            2, 1, 1.5f
        },
        new List<float> // 11
        {
            2, 1, 1.5f
        },
        new List<float> // 12
        {
            2, 1, 1.5f
        },
        new List<float> // 13
        {
            2, 2.5f, 1.5f
        },
        new List<float> // 14
        {
            2, 3, 1.5f
        },
        new List<float> // 15
        {
            3, 2.5f, 3.5f
        },
        new List<float> // 16
        {
            2, 3, 1.5f
        },
        new List<float> // 17
        {
            2, 2.5f, 1.5f
        },
        new List<float> // 18
        {
            3, 1, 3.5f
        },
        new List<float> // 19
        {
            3, 2.5f, 3.5f
        },
        new List<float> // 20
        {
            4, 2.5f, 3.5f
        },
        new List<float> // 21
        {
            4, 2.5f, 3.5f
        },
        new List<float> // 22
        {
            4, 4.5f, 1f
        },
        new List<float> // 23
        {
            4, 4.5f, 1f
        },
        new List<float> // 24
        {
            4, 4.5f, 1f
        },
        new List<float> // 25
        {
            4, 4.5f, 1f
        },
        new List<float> // 26
        {
            4, 4.5f, 1f
        },
        new List<float> // 27
        {
            4, 4.5f, 1f
        },
        new List<float> // 28
        {
            4, 4.5f, 1f
        },
        new List<float> // 29
        {
            4, 4.5f, 1f
        },
        new List<float> // 30
        {
            4, 4.5f, 1f
        },
        new List<float> // 31
        {
            4, 4.5f, 1f
        },
        new List<float> // 32
        {
            4, 4.5f, 1f
        },
        new List<float> // 33
        {
            4, 4.5f, 1f
        },
        new List<float> // 34
        {
            4, 1, 5f
        },
        new List<float> // 35
        {
            5.5f, 2f, 5
        },
        new List<float> // 36
        {
            4, 4.5f, 1f
        },
        new List<float> // 37
        {
            4, 4.5f, 1f
        },
        new List<float> // 38
        {
            4, 4.5f, 1f
        },
        new List<float> // 39
        {
            4, 1, 5
        },
        new List<float> // 40
        {
            4, 2.5f, 3.5f
        },
        new List<float> // 41
        {
            4, 1, 5
        },
        new List<float> // 42
        {
            5.5f, 2f, 5
        },
        new List<float> // 43
        {
            4, 4.5f, 1f
        },
        new List<float> // 44
        {
            4, 4.5f, 1f
        },
        new List<float> // 45
        {
            4, 1, 5
        },
        new List<float> // 46
        {
            2, 2, 2
        },
        new List<float> // 47
        {
            4, 1, 5
        },
        new List<float> // 48
        {
            4, 1, 5
        },
        new List<float> // 49
        {
            3, 5, 1
        },
        new List<float> // 50
        {
            4, 1, 5
        },
        new List<float> // 51
        {
            1, 5, 3
        },
        new List<float> // 52
        {
            2.5f, 5, 1
        },
        new List<float> // 53
        {
            4, 1, 5
        },
        new List<float> // 54
        {
            4, 1, 5
        },
        new List<float> // 55
        {
            4, 1, 5
        },
        new List<float> // 56
        {
            4, 1, 5
        },
        new List<float> // 57
        {
            4, 1, 5
        },
        new List<float> // 58
        {
            4, 1, 5
        },
        new List<float> // 59
        {
            4, 1, 5
        },
        new List<float> // 60
        {
            4, 1, 5
        },
        new List<float> // 61
        {
            4, 1, 5
        },
        new List<float> // 62
        {
            4, 1, 5
        },
        new List<float> // 63
        {
            4, 1, 5
        },
        new List<float> // 64
        {
            4, 1, 5
        },
        new List<float> // 65
        {
            4, 1, 5
        },
        new List<float> // 66
        {
            4, 1, 5
        },
        new List<float> // 67
        {
            4, 1, 5
        },
        new List<float> // 68
        {
            4, 1, 5
        },
        new List<float> // 69
        {
            4, 1, 5
        },
        new List<float> // 70
        {
            4, 1, 5
        },
        new List<float> // 71
        {
            4, 1, 5
        },
        new List<float> // 72
        {
            4, 1, 5
        },
        new List<float> // 73
        {
            4, 1, 5
        },
        new List<float> // 74
        {
            4, 1, 5
        },
        new List<float> // 75
        {
            4, 1, 5
        },
        new List<float> // 76
        {
            4, 1, 5
        },
        new List<float> // 77
        {
            4, 1, 5
        },
        new List<float> // 78
        {
            4, 1, 5
        },
        new List<float> // 79
        {
            4, 1, 5
        },
    };

    /// <summary>
    /// Like the velocity list, every row holds exactly three values, here whole numbers from 1 to
    /// 7, and none is zero or negative. From row 47 on, most rows are 3, 4, 1. A few change the
    /// middle value: 3, 2, 1 in rows 56, 66, 70 and 75, and 3, 3, 1 in rows 59, 62, 64, 72 and 79.
    /// Row 74 changes the first value to 5, 4, 1. Earlier rows vary more. The f suffix is absent
    /// throughout because every value is an int literal that widens to float.
    /// </summary>
    private List<List<float>> levelsDeltaTimes = new List<List<float>>()
    {
        new List<float> // 0
        {
            // Row 0 is 5, 7, 3. The same triple appears again in rows 1 to 5, 7, 11, 14, 17 and
            // 18, so changing one of those rows does not change the others.
            5, 7, 3
        },
        new List<float> // 1
        {
            5, 7, 3
        },
        new List<float> //2
        {
           5, 7, 3
        },
        new List<float> //3
        {
            5, 7, 3
        },
        new List<float> //4
        {
            5, 7, 3
        },
        new List<float> // 5
        {
            5, 7, 3
        },
        new List<float> //6
        {
            4, 2, 3
        },
        new List<float> //7
        {
            5, 7, 3
        },
        new List<float> //8
        {
            5, 4, 3
        },
        new List<float> //9
        {
            5, 4, 3
        },
        new List<float> // 10
        {
            4, 2, 3
        },
        new List<float> // 11
        {
            5, 7, 3
        },
        new List<float> // 12
        {
            5, 4, 3
        },
        new List<float> // 13
        {
            2, 4, 3
        },
        new List<float> // 14
        {
           5, 7, 3
        },
        new List<float> // 15
        {
            5,3, 2
        },
        new List<float> // 16
        {
           2, 4, 3
        },
        new List<float> // 17
        {
            5, 7, 3
        },
        new List<float> // 18
        {
            5, 7, 3
        },
        new List<float> // 19
        {
            2, 4, 3
        },
        new List<float> // 20
        {
            3, 4, 2
        },
        new List<float> // 21
        {
           3, 4, 3
        },
        new List<float> // 22
        {
           4, 2, 3
        },
        new List<float> // 23
        {
            1, 4, 3
        },
        new List<float> // 24
        {
            4, 2, 3
        },
        new List<float> // 25
        {
            4, 1, 3
        },
        new List<float> // 26
        {
            4, 2, 3
        },
        new List<float> // 27
        {
            4, 2, 3
        },
        new List<float> // 28
        {
            4, 1, 3
        },
        new List<float> // 29
        {
            4, 1, 3
        },
        new List<float> // 30
        {
            4, 1, 3
        },
        new List<float> // 31
        {
            1, 4, 3
        },
        new List<float> // 32
        {
            1, 4, 3
        },
        new List<float> // 33
        {
            1, 4, 3
        },
        new List<float> // 34
        {
            3, 4, 1
        },
        new List<float> // 35
        {
            1, 4, 3
        },
        new List<float> // 36
        {
            1, 4, 3
        },
        new List<float> // 37
        {
            4, 1, 3
        },
        new List<float> // 38
        {
            1, 4, 3
        },
        new List<float> // 39
        {
            1, 4, 3
        },
        new List<float> // 40
        {
            4, 2, 3
        },
        new List<float> // 41
        {
            5, 2, 3
        },
        new List<float> // 42
        {
            4, 1, 3
        },
        new List<float> // 43
        {
            2, 4, 3
        },
        new List<float> //44
        {
            2, 4, 3
        },
        new List<float> //45
        {
            2, 5, 3
        },
        new List<float> // 46
        {
            1, 4, 3
        },
        new List<float> // 47
        {
            3, 4, 1
        },
        new List<float> // 48
        {
            3, 4, 1
        },
        new List<float> // 49
        {
            3, 4, 1
        },
        new List<float> // 50
        {
            3, 4, 1
        },
        new List<float> // 51
        {
            3, 4, 1
        },
        new List<float> // 52
        {
            3, 4, 1
        },
        new List<float> //53
        {
            3, 4, 1
        },
        new List<float> //54
        {
            3, 4, 1
        },
        new List<float> //55
        {
            3, 4, 1
        },
        new List<float> //56
        {
            3, 2, 1
        },
        new List<float> // 57
        {
            3, 4, 1
        },
        new List<float> // 58
        {
            3, 4, 1
        },
        new List<float> // 59
        {
            3, 3, 1
        },
        new List<float> // 60
        {
            3, 4, 1
        },
        new List<float> // 61
        {
            3, 4, 1
        },
        new List<float> // 62
        {
            3, 3, 1
        },
        new List<float> // 63
        {
            3, 4, 1
        },
        new List<float> // 64
        {
            3, 3,1
        },
        new List<float> // 65
        {
            3, 4, 1
        },
        new List<float> // 66
        {
            3, 2, 1
        },
        new List<float> // 67
        {
             3, 4, 1
        },
        new List<float> // 68
        {
            3, 4, 1
        },
        new List<float> // 69
        {
            3, 4, 1
        },
        new List<float> // 70
        {
            3, 2, 1
        },
        new List<float> // 71
        {
            3, 4, 1
        },
        new List<float> // 72
        {
            3, 3, 1
        },
        new List<float> // 73
        {
            3, 4, 1
        },
        new List<float> // 74
        {
            5, 4, 1
        },
        new List<float> // 75
        {
            3, 2, 1
        },
        new List<float> // 76
        {
            3, 4, 1
        },
        new List<float> // 77
        {
            3, 4, 1
        },
        new List<float> // 78
        {
            3, 4, 1
        },
        new List<float> // 79
        {
            3, 3, 1
        },
    };

    /// <summary>
    /// Returns the highest level number n whose flags for levels 1 through n all equal 1, or 0 if
    /// level 1's flag is not 1. Each flag is read with PlayerPrefs.GetInt under
    /// Constants.LEVEL_LOCK followed by the level number. A missing key reads as the default 0,
    /// which ends the scan. The scan stops at the first gap: with flags for 1, 2 and 4 set but not
    /// 3, the result is 2 and level 4 is never read. Level 0's key is never read, and the loop
    /// never compares against GetLevelsCount.
    /// </summary>
    public int GetLastOpenedLevel()
    {
        // Starting at 0 and incrementing at the top of the loop body means the first key read is
        // the one for level 1.
        int currentLevel = 0;
        // A do-while runs its body before testing, so at least one key is always read. The key is
        // built by appending the int to the constant as decimal text; for level 12 that is the
        // constant followed by "12". The loop stops on any value other than 1, whether the key is
        // missing or holds some other number such as 2.
        do
        {
            // Trace with flags 1 and 2 set to 1 and flag 3 missing. currentLevel becomes 1 (reads
            // 1, continue), then 2 (reads 1, continue), then 3 (reads default 0, stop).
            ++currentLevel;
        } while(PlayerPrefs.GetInt(Constants.LEVEL_LOCK + currentLevel, 0) == 1);

        // When the loop ends, currentLevel is the first level whose flag was not 1, one past the
        // last consecutive set flag. Subtracting one gives that last level: in the trace above 3 -
        // 1 = 2, and with no flags set 1 - 1 = 0.
        return currentLevel - 1;
    }

    /// <summary>
    /// Builds a new LevelModel from row levelNumber of each list, passed in the order colors,
    /// scales, velocity X, delta times. Valid input is 0 to GetLevelsCount() - 1, that is 0 to 79.
    /// Arguments are evaluated left to right, so a negative or too-large number makes the
    /// levelColors indexer throw ArgumentOutOfRangeException before any LevelModel is built. Each
    /// call returns a fresh LevelModel. Its arguments are the inner lists held by this instance;
    /// this method makes no copies of them.
    /// </summary>
    public LevelModel GetLevelModel(int levelNumber)
    {
        // All four rows are read at the same index, which is why the four lists must keep the same
        // row order. For levelNumber 0 this passes Color9, Color0, Color1; scales 50, 50, 60;
        // velocity values 1, 2, 1.5; and delta times 5, 7, 3.
        return new LevelModel(levelColors[levelNumber], levelScales[levelNumber], levelsVelocityX[levelNumber], levelsDeltaTimes[levelNumber]);
    }

    /// <summary>
    /// Reports how many levels exist, taken from the colors list alone. Unlike GetLastOpenedLevel,
    /// the result does not depend on PlayerPrefs.
    /// </summary>
    public int GetLevelsCount()
    {
        // The scales, velocity and delta-time lists also have 80 rows, so this returns 80. That
        // equal length is what keeps every index below this count valid in GetLevelModel.
        // Lengthening only the colors list would raise the count while the new last index throws
        // in GetLevelModel.
        return levelColors.Count;
    }
}
