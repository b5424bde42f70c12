/*
 * Keeps the player's level, score, ad-removal flag and highest unlocked level in one lazily
 * created shared object backed by PlayerPrefs. The private constructor loads the stored values
 * once, and every property setter assigns its field then saves all four keys, so each change
 * persists at once. Reset wipes stored prefs and reloads, which brings back the defaults 1, 0, 0
 * and 1.
 */
using UnityEngine;

public class Preferences {
    private static Preferences _instance;
    private int _level = 1;
    private int _score;
    private int _RemoveAdds;
    private int _levelUnlock = 1;
    /// <summary>
    /// Load and Save never touch reward, so it lasts only for the current run.
    /// </summary>
    public bool reward = false;
    private Preferences() {

        Load();

    }

    public static Preferences Instance {
        get {
            if (_instance == null) {
                _instance = new Preferences();
            }

            return _instance;
        }
    }
    private void Load() {
        _level = PlayerPrefs.GetInt("level", 1);
        _score = PlayerPrefs.GetInt("score", 0);
        _RemoveAdds = PlayerPrefs.GetInt("removeadds", 0);
        _levelUnlock = PlayerPrefs.GetInt("levelUnlock", 1);

    }

    private void Save() {
        PlayerPrefs.SetInt("level", _level);
        PlayerPrefs.SetInt("score", _score);
        PlayerPrefs.SetInt("removeadds", _RemoveAdds);
        PlayerPrefs.SetInt("levelUnlock", _levelUnlock);
        PlayerPrefs.Save();
    }

    public void Reset() {
        // DeleteAll clears every PlayerPrefs key in the app, not just the four kept here.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.Save();
        Load();
    }
    public int Level {
        get {
            return _level;
        }

        set {
            _level = value;
            Save();
        }
    }
    public int Score {
        get {
            return _score;
        }

        set {
            _score = value;
            Save();
        }
    }

    public int RemoveAdds {
        get {
            return _RemoveAdds;
        }

        set {
            _RemoveAdds = value;
            Save();
        }
    }

    public int LevelUnlock
    {
        get
        {
            return _levelUnlock;
        }

        set
        {
            _levelUnlock = value;
            Save();
        }
    }
}
