/*
 * Reports that a button, given by its id, took a new state at the stated time. The constructor
 * sets all three values, and they remain publicly settable.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonStateUpdateDto
    {
        public ButtonStateUpdateDto(int buttonId, ButtonStateDto newState, DateTime occurredAt)
        {
            ButtonId = buttonId;
            NewState = newState;
            OccurredAt = occurredAt;
        }

        [DataMember]
        public int ButtonId { get; set; }

        [DataMember]
        public ButtonStateDto NewState { get; set; }

        [DataMember]
        public DateTime OccurredAt { get; set; }
    }
}
