namespace EVVONEX.Core
{
    /// <summary>
    /// Notification ids the story and GM code listen on. Each is the ENotificationInfo id its
    /// sender posts.
    /// </summary>
    public static class NotificationID
    {
        public const int UI_StoryOverHeadChanged = (int)ENotificationInfo.StoryOverHeadHead;
        public const int UI_DupPropCountUpdate = (int)ENotificationInfo.DupPropCount;
        public const int OnChangeStage = (int)ENotificationInfo.GAME_STAGE;
    }
}
