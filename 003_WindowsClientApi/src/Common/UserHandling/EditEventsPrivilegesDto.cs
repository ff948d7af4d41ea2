/*
 * Serializable contract holding one change-tracked nullable flag for blocking event edits.
 */
using System.Runtime.Serialization;


namespace WindowsClientApi.Common.UserHandling
{
	[DataContract]
	public class EditEventsPrivilegesDto : Dto
	{
		[DataMember]
		public ChangeAwareDto<bool?> IsEditEventsPrevented { get; set; }

		/// <summary>
		/// Reads only the wrapper's ValueChanged flag.
		/// </summary>
		public bool HasBeenChanged => this.IsEditEventsPrevented.ValueChanged;
	}
}
