/*
 * Commands for moving through a recording and scaling its time axis, with None at zero as the
 * default.
 */
#pragma warning disable CS1591

namespace TalleFen
{
    public enum ActionType
    {
        ActionType_None = 0,
        ActionType_StartRecording = 1,
        ActionType_EndRecording = 2,
        ActionType_Start = 3,
        ActionType_End = 4,
        /// <summary>
        /// Each next action is one below its matching previous action, for example NextStart 5 and
        /// PreviousStart 6.
        /// </summary>
        ActionType_NextStart = 5,
        ActionType_PreviousStart = 6,
        ActionType_NextEnd = 7,
        ActionType_PreviousEnd = 8,
        ActionType_NextTrigger = 9,
        ActionType_PreviousTrigger = 10,
        ActionType_NextBookMark = 11,
        ActionType_PreviousBookMark = 12,
        ActionType_NextMarker = 13,
        ActionType_PreviousMarker = 14,
        ActionType_NextEvent = 15,
        ActionType_PreviousEvent = 16,
        ActionType_NextVoiceMark = 17,
        ActionType_PreviousVoiceMark = 18,
        /// <summary>
        /// The four time-scaling commands sit between the voice mark and time navigation pairs.
        /// </summary>
        ActionType_TimeAutoScale = 19,
        ActionType_TimeCompress = 20,
        ActionType_TimeExpand = 21,
        ActionType_TimeRestore = 22,
        ActionType_NextTime = 23,
        ActionType_PreviousTime = 24,
        ActionType_NewRecording = 25,
    }
}
