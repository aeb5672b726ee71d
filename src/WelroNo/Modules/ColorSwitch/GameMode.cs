using System;

namespace WelroNo.Modules.ColorSwitch
{
    /// <summary>
    /// The mode last played, kept in the save.
    /// </summary>
    [Serializable]
    public enum GameMode
    {
        NormalMode
    }
}
