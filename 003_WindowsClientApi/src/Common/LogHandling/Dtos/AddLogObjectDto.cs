/*
 * Carries one log entry in a data contract. It holds the time of the entry, an optional id of the
 * logged object, a detailed type and a category, a read-only list of arguments, and free-text
 * details.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
	[DataContract]
	public class AddLogObjectDto : Dto
	{
		[DataMember]
		public DateTime Timestamp { get; set; }
		[DataMember]
		public int? LoggedObjectId { get; set; }
		[DataMember]
		public DetailedLogType DetailedLogType{ get; set; }
		[DataMember]
		public LogCategoryType LogCategoryType { get; set; }
		[DataMember]
		public IReadOnlyList<object> Args { get; set; }
		[DataMember]
		public string Details { get; set; }
    }
}
