/*
 * Describes a drive's identifier and its storage quota as Json.NET opt-in types, with the quota
 * nested inside the drive object.
 */
using Newtonsoft.Json;

namespace MySkyDrive.Data.Parser {
	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveQuota {
		/// <summary>
		/// Quota figures are kept as strings, so they must be parsed before any arithmetic.
		/// </summary>
		[JsonProperty( PropertyName = "remaining" )]
		public string remaining { get; set; }

		[JsonProperty( PropertyName = "state" )]
		public string state { get; set; }

		[JsonProperty( PropertyName = "total" )]
		public string total { get; set; }

		[JsonProperty( PropertyName = "used" )]
		public string used { get; set; }

	}

	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveProperty {
		[JsonProperty( PropertyName = "id" )]
		public string id { get; set; }

		[JsonProperty( PropertyName = "quota" )]
		public MySkyDriveQuota quota { get; set; }
	}
}
