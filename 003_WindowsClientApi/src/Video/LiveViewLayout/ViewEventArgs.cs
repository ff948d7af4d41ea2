/*
 * Server event arguments that carry which kind of view layout change happened, as an
 * EventActionType fixed at construction.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    [DataContract]
    public class ViewEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Serialized through this private field because the property has only a getter.
        /// </summary>
        [DataMember]
        private readonly EventActionType actionType;
        
        public ViewEventArgs(EventActionType actionType)
        {
            this.actionType = actionType;
        }

        public EventActionType ActionType
        {
            get
            {
                return this.actionType;
            }
        }
    }
}
