/*
 * Defines fixed integer identifiers for plugins and for the status flags of speech synthesis
 * progress.
 */
namespace CalabashTools {
    /// <summary>
    /// Values are explicit and gapped (1–18, then 51, 61–63, 100, 201, 301, 1002, 1011), and
    /// Unknown at 0 is what an unset field holds.
    /// </summary>
    public enum PluginId
    {
        Unknown = 0,
        OBSDanmu = 1,
        TVThanks = 2,
        DanmuMusic = 3,
        Zimu = 4,
        RandomDanmu = 5,
        TimerText = 6,
        Vote = 7,
        Lottery = 8,
        Effect = 9,
        EffectForTelvevio = 10,
        BGM = 11,
        GiftShow = 12,
        SignIn = 13,
        Board = 14,
        Face = 15,
        Clock = 16,
        DonatePot = 17,
        ImagePro = 18,
        OBSDanmuZenrivoV = 51,
        PandatoolsTVThanks = 61,
        PandatoolsBGM = 62,
        PandatoolsZimu = 63,
        OBSTools = 100,
        CalabashAdv = 201,
        CalabashService = 301,
        TVThanksStudio = 1002,
        BGMStudio = 1011
    }
    //科大讯飞语音合成进程状态
    public enum SynthStatus
    {
        MSP_TTS_FLAG_STILL_HAVE_DATA = 1,
        MSP_TTS_FLAG_DATA_END = 2,
        /// <summary>
        /// Cancelled is 0, so default(SynthStatus) reads as this member.
        /// </summary>
        MSP_TTS_FLAG_CMD_CANCELED = 0,
    }
}
