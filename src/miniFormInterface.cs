namespace EvleLio
{
    /// <summary>
    /// What SettingForm applies to the main window when it is closed.
    /// </summary>
    public interface miniFormInterface
    {
        void SetCallKeyHook(string key, bool on);
        void SetRecallKeyHook(string key, bool on);
        void SetCallReCallText(string callText, string recallText);
        void SetUserCustom(bool userCustom);
        void StartCheckWaitingStatus(int seconds);
        void SetShowWaitingTime(bool on);
        void StartStopAlwaytTopTimer(bool on);
    }
}
