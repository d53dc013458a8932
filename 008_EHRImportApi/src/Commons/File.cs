/*
 * Describes an attached file by identifier, name and description; FileId requires Id and GetId
 * returns it unchanged.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class File : ImportData
	{
		public FileId FileId { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
	}

	public class FileId : ImportData, IIdentifiable
	{
		[Required]
		public string Id { get; set; }

		public string GetId()
		{
			return Id;
		}
	}
}
