/*
 * Defines the JSON shapes of a drive item and its nested parts for Json.NET to fill. Opt-in
 * serialization means only members marked with JsonProperty are read or written. An item links to
 * its container through a parentReference object, and it carries file or folder facets next to its
 * tags and timestamps.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace MySkyDrive.Data.Parser {
	[JsonObject( MemberSerialization.OptIn )]
	public class parentReference {
		[JsonProperty( PropertyName = "driveId" )]
		public string driveId { get; set; }

		[JsonProperty( PropertyName = "id" )]
		public string id { get; set; }

		[JsonProperty( PropertyName = "name" )]
		public string name { get; set; }

		[JsonProperty( PropertyName = "path" )]
		public string path { get; set; }
	}

	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveFileHashes {
		[JsonProperty( PropertyName = "crc32Hash" )]
		public string crc32Hash { get; set; }

		[JsonProperty( PropertyName = "sha1Hash" )]
		public string sha1Hash { get; set; }

		[JsonProperty( PropertyName = "quickXorHash" )]
		public string quickXorHash { get; set; }
	}

	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveFileFacet {
		[JsonProperty( PropertyName = "hashes" )]
		public MySkyDriveFileHashes hashes { get; set; }

		[JsonProperty( PropertyName = "mimeType" )]
		public string mimeType { get; set; }
	}

	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveFolderFacet {
		/// <summary>
		/// Because childCount is an int, a missing key leaves it at 0.
		/// </summary>
		[JsonProperty( PropertyName = "childCount" )]
		public int childCount { get; set; }
	}

	[JsonObject( MemberSerialization.OptIn )]
	public class MySkyDriveDriveItem{
		[JsonProperty( PropertyName = "id" )]
		public string id { get; set; }

		[JsonProperty( PropertyName = "name" )]
		public string name { get; set; }

		[JsonProperty( PropertyName = "cTag" )]
		public string cTag { get; set; }

		[JsonProperty( PropertyName = "eTag" )]
		public string eTag { get; set; }

		[JsonProperty( PropertyName = "description" )]
		public string description { get; set; }

		[JsonProperty( PropertyName = "parent_id" )]
		public string parent_id { get; set; }

		/// <summary>
		/// The C# property is named parent but maps to the JSON key parentReference, which is
		/// separate from the parent_id key above.
		/// </summary>
		[JsonProperty( PropertyName = "parentReference" )]
		public parentReference parent { get; set; }

		/// <summary>
		/// IsoDateTimeConverter reads ISO 8601 strings. If the key is absent, the property keeps
		/// DateTime's default value.
		/// </summary>
		[JsonProperty( PropertyName = "createdDateTime" )]
		[JsonConverter( typeof( IsoDateTimeConverter ) )]
		public DateTime createdDateTime { get; set; }

		[JsonProperty( PropertyName = "lastModifiedDateTime" )]
		[JsonConverter( typeof( IsoDateTimeConverter ) )]
		public DateTime lastModifiedDateTime { get; set; }

		/// <summary>
		/// Each facet stays null when its key is absent from the JSON, so check for null before
		/// reading it.
		/// </summary>
		[JsonProperty( PropertyName = "file" )]
		public MySkyDriveFileFacet file { get; set; }

		[JsonProperty( PropertyName = "folder" )]
		public MySkyDriveFolderFacet folder { get; set; }

	}
}
