// Stand-in for the Mad Level Manager plug-in: a small working replacement written from the game's calls.
// A level's completion is kept in PlayerPrefs under "<level name>_completed", 1 or 0.
using UnityEngine;

namespace MadLevelManager
{
    public static class MadLevel
    {
        public static string currentLevelName => Application.loadedLevelName;
    }

    public static class MadLevelProfile
    {
        public static void SetCompleted(string levelName, bool completed) => PlayerPrefs.SetInt(levelName + "_completed", completed ? 1 : 0);
    }
}
