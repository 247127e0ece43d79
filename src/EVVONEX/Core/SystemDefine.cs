namespace EVVONEX.Core
{
    public enum EInfoContainerType
    {
        Base = 0,
        Temp = 1,
    }

    /// <summary>
    /// 登录阶段状态
    /// </summary>
    public enum ELoginStageState
    {
        LoadScene = 0,
        LoadFinish = 1,
        ChooseActor = 2,
        CreateActor = 3,
    }

    /// <summary>
    /// 屏幕提示文字类型
    /// </summary>
    public enum EScreenTextType
    {
        EExp = 0,
        /// <summary>
        /// max is the count of text types.
        /// </summary>
        max = 1,
    }

    /// <summary>
    /// UI组件类型
    /// </summary>
    public enum EUICompType
    {
        ButtonView = 0,
        ImageView = 1,
        TextView = 2,
        RawImageView = 3,
        ScrollView = 4,
        DynamicListView = 5,
        DynamicQueueView = 6,
        InputFieldView = 7,
        PanelView = 8,
        LayoutView = 9,
        ToggleView = 10,
        None = 11,
    }

    /// <summary>
    /// 虚拟场景类型
    /// </summary>
    public enum EVirtualSceneType
    {
        None = 0,
        /// <summary>
        /// No scene entered yet: the default value, the same as None.
        /// </summary>
        InValid = 0,
        Login = 1,
        Main = 2,
    }

    /// <summary>
    /// 语言类型
    /// </summary>
    public enum LanguageType
    {
        /// <summary>
        /// The value is the index of the language.
        /// </summary>
        ZH_CN = 0,
        KO = 1,
    }
}
