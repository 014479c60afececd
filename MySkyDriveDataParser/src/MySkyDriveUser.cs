/*
 * Maps a user's JSON record onto a Json.NET opt-in type and gives the keys C# names.
 */
using Newtonsoft.Json;

namespace MySkyDrive.Data.Parser {
	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveUser {
		[JsonProperty( PropertyName = "id" )]
		public string Id { get; set; }

		/// <summary>
		/// displayName becomes Name, givenName becomes FirstName and surname becomes LastName. Only
		/// these attributed properties are read.
		/// </summary>
		[JsonProperty( PropertyName = "displayName" )]
		public string Name { get; set; }

		[JsonProperty( PropertyName = "givenName" )]
		public string FirstName { get; set; }

		[JsonProperty( PropertyName = "surname" )]
		public string LastName { get; set; }

		[JsonProperty( PropertyName = "preferredLanguage" )]
		public string PreferredLanguage { get; set; }
	}
}
