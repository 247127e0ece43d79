using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// A dungeon's node data, one array per dealer kind; DupDataManager hands it to each dealer's
    /// Init, which keeps the array it reads. A missing array means no node of that kind.
    /// </summary>
    [Serializable]
    public class CopyVOData
    {
        public SameSideVO[] sameSideVOArray;
        public BlockWallVO[] blockWallArray;
        public StoryVO[] storyVOArray;
        public MapSizeVO[] mapSizeVOArray;
        public PlayBGMVO[] playBGMVOArray;
        public StopBGMVO[] stopBGMVOArray;
        public ClientBornPositionVO[] clientBornPositionVOArray;
        public ShowGuideVO[] showGuideVOArray;
        public VirtualPointVO[] virtualPointArray;
        public SafeAreaVO[] safeAreaVOArray;
        public PlayerBornVO[] playerBornVOArray;
        public NPCBornVO[] npcBornArray;
        public FogSettingVO[] fogSettingVOArray;
        public SnareVO[] snareVOArray;
        public CameraVO[] camVOArray;
        public TransferOutPointVO[] transferOutVOArray;
        public RefreshTerminalVO[] refreshTerminalVOArray;
    }
}
