/*
 * Outcome codes for navigation and trace actions: zero means success, and most others name the
 * direction and target that had nothing to move to.
 */
#pragma warning disable CS1591

namespace TalleFen
{
    public enum ActionResultType
    {
        ActionResultType_OK = 0,
        ActionResultType_NoNextTime = 1,
        ActionResultType_NoPreviousTime = 2,
        ActionResultType_NoNextTrigger = 3,
        ActionResultType_NoPreviousTrigger = 4,
        ActionResultType_NoNextBookMark = 5,
        ActionResultType_NoPreviousBookMark = 6,
        ActionResultType_NoNextMarker = 7,
        ActionResultType_NoPreviousMarker = 8,
        ActionResultType_NoNextEvent = 9,
        ActionResultType_NoPreviousEvent = 10,
        ActionResultType_NoNextVoiceMark = 11,
        ActionResultType_NoPreviousVoiceMark = 12,
        ActionResultType_NoNextSweep = 13,
        ActionResultType_NoPreviousSweep = 14,
        /// <summary>
        /// Compress and expand failures carry no direction, unlike the paired codes around them.
        /// </summary>
        ActionResultType_NoCompress = 15,
        ActionResultType_NoExpand = 16,
        /// <summary>
        /// Failed is a general failure code, not tied to any target.
        /// </summary>
        ActionResultType_Failed = 17,
        /// <summary>
        /// The start and end pairs follow Failed, so numeric order does not group codes by kind.
        /// </summary>
        ActionResultType_NoNextStart = 18,
        ActionResultType_NoPreviousStart = 19,
        ActionResultType_NoNextEnd = 20,
        ActionResultType_NoPreviousEnd = 21,
        ActionResultType_NoNewRecording = 22,
    }
}
