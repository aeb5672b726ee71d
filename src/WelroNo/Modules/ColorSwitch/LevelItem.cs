using System;

namespace WelroNo.Modules.ColorSwitch
{
    /// <summary>
    /// One level of a mode: its id, its number and its lock flag. It is saved with GameInfo.
    /// </summary>
    [Serializable]
    public class LevelItem
    {
        private string id;
        private int number;
        private bool isLocked;

        public LevelItem(string id, int number, bool isLocked)
        {
            this.id = id;
            this.number = number;
            this.isLocked = isLocked;
        }

        public string Id { get { return id; } }
        public bool IsLocked { get { return isLocked; } }
    }
}
