/*
 * Holds an upload session's URL, its expiry time and its list of expected ranges, mapped from JSON
 * by Json.NET.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace MySkyDrive.Data.Parser {
	[JsonObject(MemberSerialization.OptIn)]
	public class MySkyDriveUploadSession {
		[JsonProperty(PropertyName = "uploadUrl")]
		public string uploadUrl { get; set; }

		[JsonProperty( PropertyName = "expirationDateTime" )]
		[JsonConverter( typeof( IsoDateTimeConverter ) )]
		public DateTime expirationDateTime { get; set; }

		/// <summary>
		/// Each range stays a raw string and must be parsed before use.
		/// </summary>
		[JsonProperty(PropertyName = "nextExpectedRanges")]
		public List<string> nextExpectedRanges { get; set; }
	}
}
