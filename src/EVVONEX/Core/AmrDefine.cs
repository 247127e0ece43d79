/*
 * Three enums whose names follow the AMR speech codec: DTX states, coding modes MR475 to MR122
 * plus MRDTX, and received frame types, where RX_N_FRAMETYPES equals the count of the eight types
 * before it.
 */
namespace EVVONEX.Core
{
    public enum DTXStateType
    {
        SPEECH = 0,
        DTX = 1,
        DTX_MUTE = 2,
    }

    public enum Mode
    {
        MR475 = 0,
        MR515 = 1,
        MR59 = 2,
        MR67 = 3,
        MR74 = 4,
        MR795 = 5,
        MR102 = 6,
        MR122 = 7,
        MRDTX = 8,
    }

    public enum RXFrameType
    {
        RX_SPEECH_GOOD = 0,
        RX_SPEECH_DEGRADED = 1,
        RX_ONSET = 2,
        RX_SPEECH_BAD = 3,
        RX_SID_FIRST = 4,
        RX_SID_UPDATE = 5,
        RX_SID_BAD = 6,
        RX_NO_DATA = 7,
        RX_N_FRAMETYPES = 8,
    }
}
