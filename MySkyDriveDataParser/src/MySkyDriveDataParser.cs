/*
 * Turns JSON text into typed objects or strings, working either on the whole document or on one
 * named top-level property. Empty or null input yields default or null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MySkyDrive.Data.Parser {
	public class MySkyDriveDataParser {

		public static T Deserialize<T>( string json, string tagName = "" ) {
			if( string.IsNullOrEmpty(json) ) {
				return default(T);
			}

			if ( string.IsNullOrEmpty( tagName ) ) {
				return JsonConvert.DeserializeObject<T>( json );
			}
			return JsonConvert.DeserializeObject<T>(JObject.Parse(json).Property(tagName).Value.ToString());
		}

		public static string GetValue( string json, string tagName ) {
			if( string.IsNullOrEmpty(json) ) {
				return null;
			}

			try {
				JObject jsonObject = JObject.Parse( json );
				if ( jsonObject.Property( tagName ) != null ) {
					return jsonObject.Property( tagName ).Value.ToString();
				}
				return null;
			}
			catch {
				return null;
			}
		}
	}
}
